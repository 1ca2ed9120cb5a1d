using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using PanelInterface;
using static PanelInterface.Enums;
using BrasaNo;
using static BrasaNo.DsConfig;
using eReportingFormat = PanelInterface.Enums.eReportingFormat;
using eMinMaxMiscConstants = PanelInterface.Enums.eMinMaxMiscConstants;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.Classes;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SyreLix.Ui.Panels
{
    /// <summary>
    /// The selection fields below are shared by all three sheets. Whichever vGet...Selections
    /// method ran last decides what the menu handlers write, so a handler only sees its own sheet
    /// correctly if the selection read for that sheet came just before it.
    /// </summary>
    public class pnlDialerConfig : UserControl
    {
        /// <summary>
        /// Backing store for the ReceiverId property; the methods here take receiver numbers from
        /// grid cells instead.
        /// </summary>
        private int nReceiverId;
        /// <summary>
        /// Set to true only as the last step of vSetConfigObject, after the width table is filled.
        /// An exception earlier in that method is logged and leaves this false.
        /// </summary>
        public bool bIsInitialized_f;
        /// <summary>
        /// Holds the result of the last bIsValidDialerSelection call. cmDialerYesNo_ItemClicked
        /// reads it to choose between writing one column for each selected row and writing every
        /// cell of every selected range.
        /// </summary>
        private bool bValidSel_p;
        /// <summary>
        /// False after vBindValues until the first SIA legacy change has passed. While it is false,
        /// unchecking the legacy option asks for no confirmation.
        /// </summary>
        private bool bValidating_p;
        /// <summary>
        /// Supplies the menu contents and the cell types. vSetConfigObject and vInitConfig both
        /// replace it.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;
        private byte byteSelPanelID_p;
        private uc6820 frmParent_p;
        /// <summary>
        /// Scratch lists that fillContextMenu refills through a Fill_* delegate: tag values in the
        /// first list and display texts in the second, paired by index.
        /// </summary>
        private List<string> lststrItemData_p;
        private List<string> lststrItems_p;
        /// <summary>
        /// Ranges from the last GetSelections call, on whichever sheet was read last. A whole-row
        /// or whole-sheet range comes back with Row and RowCount both set to -1.
        /// </summary>
        private CellRange[] acrArr_p;
        /// <summary>
        /// Working span of the range being expanded, overwritten for each range by the selection
        /// readers and the range writers.
        /// </summary>
        private int iSelRowCount_p;
        private int iRow_p;
        /// <summary>
        /// Column classification of the selection: 1 means one column that starts at the active
        /// column, -1 means another column or a range wider than one column, 0 means no ranges and
        /// no active row.
        /// </summary>
        private int iSelColCount_p;
        /// <summary>
        /// Active column index captured with the selection; the single-column writers put their
        /// values into this column.
        /// </summary>
        private int iSelCol_p;
        /// <summary>
        /// Sorted row indices of the selection; the writers walk it from the end.
        /// vGetDialerAssignmentSelections resets it to an empty list and does not fill it.
        /// </summary>
        private List<int> lstiSelRow_p;
        /// <summary>
        /// Base widths keyed by spread name and by column Tag. The resize methods look up each
        /// visible column by its Tag, and Convert.ToSingle of a missing key gives 0, so a Tag with
        /// no entry produces a width of 0 before the scroll bar share is taken off.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        /// <summary>
        /// Width ratio shared by the three resize methods; each one overwrites it with its own
        /// spread's ratio before using it.
        /// </summary>
        private float fDx_p;
        /// <summary>
        /// Re-entry guard: a call to UpdateDialerDisplay made while a rebuild is running returns
        /// without doing anything.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// Set while code changes cmbPanelCommunicator.SelectedIndex, so that the change handler
        /// does not write that selection back into DialerAssignment.
        /// </summary>
        private bool autoComboBox;

        /// <summary>
        /// One tooltip instance serves all three spreads; vInitValues sets its delays and texts.
        /// </summary>
        private ToolTip tpToolTip_p = new ToolTip();
        /// <summary>
        /// Builds the controls, then localises the headers and tooltips. Column binding waits for
        /// vSetConfigObject, because it needs the defaults object and the current panel's tables.
        /// </summary>
        public pnlDialerConfig()
        {
            InitializeComponent();
            vInitValues();
        }

        public int ReceiverId
        {
            get
            {
                return nReceiverId;
            }
            set
            {
                nReceiverId = value;
            }
        }

        #region public Functions

        /// <summary>
        /// Applies one skin to all three spreads in order. If an Apply call fails, the error is
        /// logged and the spreads after it keep the skin set in InitializeComponent.
        /// </summary>
        public void vApplySkin(SpreadSkin _spSkin)
        {
            try
            {
                _spSkin.Apply(this.fpDialerAssignment);
                _spSkin.Apply(this.fpDialerReporting);
                _spSkin.Apply(this.fpReceiverConfiguration);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The bindings and menus are set up before the width table is captured. The resize methods
        /// return at once until that table exists, so resizing does nothing before this call.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _frmParent)
        {
            try
            {
                objdsConfigDefaults_p = _dsDefaults;
                frmParent_p = _frmParent;
                vBindValues();
                vFillContextMenu();
                // The resize methods return early while this table is null, so the widths read
                // here are still the layout widths from InitializeComponent and act as the 1.0
                // reference for scaling.
                htSpreadColWidth_p = new Hashtable();
                // Whole-spread widths share one table with the column widths. Each column key
                // equals that column's Tag value, which is how the resize loops find it.
                htSpreadColWidth_p.Add("fpDialerReporting", this.fpDialerReporting.Width);
                htSpreadColWidth_p.Add("PanelNo", this.fpDialerReporting_Sheet1.Columns["PanelNo"].Width);
                htSpreadColWidth_p.Add("Alarm", this.fpDialerReporting_Sheet1.Columns["Alarm"].Width);
                htSpreadColWidth_p.Add("Supervisory", this.fpDialerReporting_Sheet1.Columns["Supervisory"].Width);
                htSpreadColWidth_p.Add("Trouble", this.fpDialerReporting_Sheet1.Columns["Trouble"].Width);
                htSpreadColWidth_p.Add("Primary Accnt No", this.fpDialerReporting_Sheet1.Columns["Primary Accnt No"].Width);
                htSpreadColWidth_p.Add("Primary Receiver", this.fpDialerReporting_Sheet1.Columns["Primary Receiver"].Width);
                htSpreadColWidth_p.Add("PrimaryDialyTest", this.fpDialerReporting_Sheet1.Columns["PrimaryDialyTest"].Width);
                htSpreadColWidth_p.Add("Secondary Accnt No", this.fpDialerReporting_Sheet1.Columns["Secondary Accnt No"].Width);
                htSpreadColWidth_p.Add("Secondary Receiver", this.fpDialerReporting_Sheet1.Columns["Secondary Receiver"].Width);
                htSpreadColWidth_p.Add("SecondaryDialyTest", this.fpDialerReporting_Sheet1.Columns["SecondaryDialyTest"].Width);
                htSpreadColWidth_p.Add("Report Events By", this.fpDialerReporting_Sheet1.Columns["Report Events By"].Width);
                // The assignment spread has a single column, whose Tag is "Panel #".
                htSpreadColWidth_p.Add("fpDialerAssignment", this.fpDialerAssignment.Width);
                htSpreadColWidth_p.Add("Panel #", this.fpDialerAssignment_Sheet1.Columns["Panel #"].Width);
                // The receiver spread has three columns, tagged Receiver, ReportingFormat and
                // Phone Number.
                htSpreadColWidth_p.Add("fpReceiverConfiguration", this.fpReceiverConfiguration.Width);
                htSpreadColWidth_p.Add("Receiver", this.fpReceiverConfiguration_Sheet.Columns["Receiver"].Width);
                htSpreadColWidth_p.Add("ReportingFormat", this.fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].Width);
                htSpreadColWidth_p.Add("Phone Number", this.fpReceiverConfiguration_Sheet.Columns["Phone Number"].Width);
                
                bIsInitialized_f = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Replaces the defaults and resizes the spreads. Unlike vSetConfigObject it rebinds
        /// nothing and builds no menus, and the resizes do nothing if vSetConfigObject has not run
        /// yet.
        /// </summary>
        public void vInitConfig(dsConfigDefaults _dsDefaults)
        {            
            objdsConfigDefaults_p = _dsDefaults;
            vResizeDialerAssignmentSpread();
            vResizeDialerReportingSpread();
            vResizeReceiverConfigurationSpread();

        }

        /// <summary>
        /// Called from the Resize handler. Each spread scales from its own stored base width, so
        /// the result does not depend on how many resizes came before, apart from the reporting
        /// grid's last column.
        /// </summary>
        public void vResizeSpread()
        {
            try
            {
                vResizeDialerAssignmentSpread();
                vResizeDialerReportingSpread();
                vResizeReceiverConfigurationSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebinds the columns, then loads in an order the code depends on. The assignment sheet
        /// comes first because the combo items, the receiver grid rows and the reporting filter are
        /// all derived from its rows. The receiver step then syncs the combo to the new selection,
        /// and the reporting sheet is filtered last to the listed panels.
        /// </summary>
        public void vPopulateValues(byte _bytePanelID)
        {
            try
            {
                vBindValues();
                byteSelPanelID_p = _bytePanelID;
                vPopulateDialerAssignmentSpread();
                vPopulateReceiverConfigurationSpread();
                vPopulateDialerReportingSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region ContextMenu Initialization

        /// <summary>
        /// Matches the defaults' Fill_* methods: the first list receives tag values and the second
        /// receives display texts, at matching indices.
        /// </summary>
        private delegate void FillContextMenuDelegate(ref List<string> data, ref List<string> items);

        /// <summary>
        /// The menus are filled once. fillContextMenu appends without clearing, so a second call
        /// would duplicate every item. The add-channel submenu is built here and is rebuilt again
        /// each time it opens.
        /// </summary>
        private void vFillContextMenu()
        {
            try
            {
                fillContextMenu(cmDialerYesNo, objdsConfigDefaults_p.Fill_Yes_No);
                fillContextMenu(cmReportEventBy, objdsConfigDefaults_p.Fill_Report_Events_By);
                fillContextMenu(cmPrimaryReceiver, objdsConfigDefaults_p.Fill_Primary_Receiver);
                fillContextMenu(cmSecondaryReceiver, objdsConfigDefaults_p.Fill_Secondary_Receiver);
                fillContextMenu(cmReportingFormat, objdsConfigDefaults_p.Fill_Reporting_Format);

                vPopulateDialerReportingContextMenu();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Builds all the items before adding any, so if the two lists differ in length the index
        /// error ends the loop and the menu receives none of them. Example: texts {A, B} with tags
        /// {x, y} produce item cmiA tagged x and item cmiB tagged y.
        /// </summary>
        private void fillContextMenu(ContextMenuStrip menu, FillContextMenuDelegate fillDelegate)
        {
            try
            {
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();

                // The delegate fills both shared lists by reference, so they hold this menu's data
                // until the next call.
                fillDelegate(ref lststrItemData_p, ref lststrItems_p);

                List<ToolStripItem> toolStripItemlist = new List<ToolStripItem>();
                for (int count = 0; count < lststrItems_p.Count; count++)
                {
                    toolStripItemlist.Add(new ToolStripMenuItem()
                    {
                        Name = "cmi" + lststrItems_p[count],
                        Text = lststrItems_p[count],
                        Tag = lststrItemData_p[count]
                    });
                }

                menu.Items.AddRange(toolStripItemlist.ToArray());
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// First item is "All", tagged 0, and it is disabled when the panel already holds the
        /// maximum number of dialers. Each network member follows as "ID - name", tagged with its
        /// byte ID and enabled only if that panel is under its own entry limit and the whole table
        /// is under the overall limit. A bad member row is logged and skipped, and the rest are
        /// still listed.
        /// </summary>
        private void vPopulateDialerReportingContextMenu()
        {
            try
            {
                cmiAddDialerReport.DropDownItems.Clear();
                byte bytePanelID = 0;
                DataRow[] drArrMembers_l = PanelManager.currentPanel.GetAllNetworkMemberSortedByPanelID();
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Text = clsLang.strGetValue(clsLang.SKSS_ALL);
                // Tag 0 marks the all-panels item. cmiAddDialerReport_DropDownItemClicked tests
                // for 0 to loop over every member, so a member whose panel ID is 0 would be taken
                // for All.
                menuItem.Tag = 0;
                if (PanelManager.currentPanel.AtMaximumNumberOfDialers())
                {
                    menuItem.Enabled = false;
                }
                cmiAddDialerReport.DropDownItems.Add(menuItem);

                foreach (DataRow drMember in drArrMembers_l)
                {
                    try
                    {
                        bytePanelID = Convert.ToByte(drMember["panelId"]);
                        menuItem = new ToolStripMenuItem();
                        menuItem.Text = bytePanelID.ToString() + " - " + drMember["name"].ToString();
                        menuItem.Tag = bytePanelID;
                        // Both limits must allow another entry; otherwise the panel stays listed
                        // but cannot be clicked.
                        if (PanelManager.currentPanel.PanelDialerReportingUnderMaxReportCfgEntries(bytePanelID) && PanelManager.currentPanel.DialerReportingUnderReportCfgMax())
                        {
                            menuItem.Enabled = true;
                        }
                        else
                        {
                            menuItem.Enabled = false;
                        }
                        cmiAddDialerReport.DropDownItems.Add(menuItem);
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Receiver and Panel helpers

        /// <summary>
        /// Parses the receiver number from the active row's name, taking the second space-separated
        /// word: "Receiver 5 (Panel 2)" gives 5. It throws when there is no active row; every
        /// caller catches.
        /// </summary>
        private int SelectedReceiverIDReceiverConfig
        {
            get
            {
                return Convert.ToInt32(fpReceiverConfiguration_Sheet.Cells[fpReceiverConfiguration_Sheet.ActiveRow.Index, 0].Value.ToString().Split(' ')[1]);
            }
        }

        /// <summary>
        /// Column 4 holds Primary Receiver and column 7 holds Secondary Receiver; these read the
        /// raw bound values.
        /// </summary>
        private int SelectedReceiverIDPrimaryReportingChannel(int rowIndex)
        {
            return Convert.ToInt32(fpDialerReporting_Sheet1.Cells[rowIndex, 4].Value);
        }

        private int SelectedReceiverIDSecondaryReportingChannel(int rowIndex)
        {
            return Convert.ToInt32(fpDialerReporting_Sheet1.Cells[rowIndex, 7].Value);
        }

        /// <summary>
        /// Takes the text before the first '-', so both "3 - name" and "3" give 3. Text with no
        /// leading number throws.
        /// </summary>
        private int GetPanelIDDialerAssignment(int rowIndex)
        {
            return Convert.ToInt32(fpDialerAssignment_Sheet1.Cells[rowIndex, 0].Value.ToString().Split('-')[0].Trim());
        }

        private int SelectedPanelIDDialerReporting(int rowIndex)
        {
            return Convert.ToInt32(fpDialerReporting_Sheet1.Cells[rowIndex, 0].Value.ToString().Split('-')[0].Trim());
        }

        /// <summary>
        /// Receivers are grouped four to a panel, counting from 1: receivers 1 to 4 map to panel 1,
        /// receiver 5 maps to panel 2 because ceil(5/4) = 2, and receiver 8 still maps to panel 2.
        /// Receiver 0 maps to panel 0.
        /// </summary>
        internal static int PanelIDFromReceiver(int receiverID)
        {
            return (int)Math.Ceiling((double)receiverID / (double)MaxReceivers);
        }

        /// <summary>
        /// Returns a 0-based block: panel 2 gives 4, 5, 6 and 7. The receiver grid names the same
        /// panel's receivers 5 to 8, through GetReceiverForPanelID with offset + 1, so the two
        /// numberings differ by one.
        /// </summary>
        internal static List<int> GetReceiversForPanelID(int panelID)
        {
            int firstReceiver = (panelID - 1) * MaxReceivers;
            return new List<int>() { firstReceiver, firstReceiver + 1, firstReceiver + 2, firstReceiver + 3 };
        }

        /// <summary>
        /// Four receivers per panel. It drives both ID conversions and the receiver grid's row
        /// count.
        /// </summary>
        internal static int MaxReceivers
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Computes (panelNumber - 1) * 4 + offset, so panel 3 with offset 2 gives 10.
        /// </summary>
        internal static int GetReceiverForPanelID(int panelNumber, int offset = 0)
        {
            return (panelNumber - 1) * MaxReceivers + offset;
        }

        /// <summary>
        /// Returns the panel stored in the DialerAssignment "primary" column for this panel, which
        /// is the panel whose receivers it reports through; cmbPanelCommunicator writes that value.
        /// It throws when the panel has no assignment row.
        /// </summary>
        private int GetReportingPanelIDForPanel(int panelNumber)
        {
            DataTable dtDialerAssignment = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerAssignment"];
            string filter = "[panelId] IN ({0})";
            return Convert.ToInt32(dtDialerAssignment.Select(string.Format(filter, panelNumber))[0]["primary"].ToString());
        }

        /// <summary>
        /// True when any of the four receivers in the panel's block has a format other than NONE.
        /// For panel 2 the filter checks receiverID IN (4,5,6,7).
        /// </summary>
        private bool PanelHasReceiverSet(int panelNumber)
        {
            List<int> receivers = GetReceiversForPanelID(panelNumber);
            DataTable dtDialerReceiver = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"];
            string filter = "[reportingFormat] <> " + ((int)eReportingFormat.NONE).ToString() + " AND [receiverID] IN ({0})";
            // A receiver with no DialerReceiver row does not count as set.
            return dtDialerReceiver.Select(string.Format(filter, string.Join(",", receivers))).Length != 0;
        }

        /// <summary>
        /// Takes a comma list such as "1,3" and is true if any DialerReporting row belongs to one
        /// of those panels.
        /// </summary>
        private bool PanelHasReportingSet(string lisOfpanelNumber)
        {
            DataTable dtDialerReporting = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"];
            string filter = "[panelId] IN (" + lisOfpanelNumber + ")";
            return dtDialerReporting.Select(filter).Length != 0;
        }

        /// <summary>
        /// Sets the primary and backup receiver on every reporting row of the panel, storing 255
        /// for null; the backup menu keeps item 255 visible as a choice. Rows are only changed
        /// here, and the callers commit them.
        /// </summary>
        private void WriteReporting(int panelNumber, int? primaryReceiver, int? backupReceiver)
        {
            DataRow[] drArrReporting_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].Select("panelId = " + panelNumber.ToString());
            for (int index = 0; index < drArrReporting_l.Length; index++)
            {
                if (primaryReceiver.HasValue)
                {
                    drArrReporting_l[index]["primaryReceiver"] = primaryReceiver.Value;
                }
                else
                {
                    drArrReporting_l[index]["primaryReceiver"] = 255;
                }

                if (backupReceiver.HasValue)
                {
                    drArrReporting_l[index]["backupReceiver"] = backupReceiver.Value;
                }
                else
                {
                    drArrReporting_l[index]["backupReceiver"] = 255;
                }
            }
        }

        #endregion

        #region Dialer Reporting Selection and Values

        /// <summary>
        /// Reads the reporting sheet's selection into the shared fields. Column rule: a range that
        /// starts outside the active column forces -1 and stops the loop, otherwise each range sets
        /// 1 or -1 by its width and the last one decides. Row rule: each range expands into row
        /// indices, with -1/-1 meaning all rows. Ranges (row 2, count 3) and (row 0, count 1) give
        /// 0, 2, 3, 4 after sorting, and overlapping ranges give duplicates. With no ranges, only
        /// the active cell counts.
        /// </summary>
        private void vGetDialerReportingSelections()
        {
            // This read sits before the try, so a failure here goes to the caller.
            acrArr_p = fpDialerReporting_Sheet1.GetSelections();
            try
            {
                if (acrArr_p != null)
                {
                    int iRow = 0;
                    int iIndex = 0;
                    iSelColCount_p = 0;
                    iSelCol_p = 0;
                    lstiSelRow_p = new List<int>();
                    if (acrArr_p.Length != 0)
                    {
                        iSelCol_p = fpDialerReporting_Sheet1.ActiveColumnIndex;
                        for (iIndex = 0; iIndex < acrArr_p.Length; iIndex++)
                        {
                            if (acrArr_p[iIndex].Column == iSelCol_p)
                            {
                                if (acrArr_p[iIndex].ColumnCount > 1)
                                {
                                    iSelColCount_p = -1;
                                }
                                else
                                {
                                    iSelColCount_p = 1;
                                }
                            }
                            else
                            {
                                iSelColCount_p = -1;
                                break;
                            }
                        }

                        for (iIndex = 0; iIndex < acrArr_p.Length; iIndex++)
                        {
                            iSelRowCount_p = acrArr_p[iIndex].RowCount;
                            iRow_p = acrArr_p[iIndex].Row;
                            if (acrArr_p[iIndex].Row == -1 && acrArr_p[iIndex].RowCount == -1)
                            {
                                iSelRowCount_p = fpDialerReporting_Sheet1.RowCount;
                                iRow_p = 0;
                            }
                            for (iRow = iRow_p; iRow < iRow_p + iSelRowCount_p; iRow++)
                            {
                                lstiSelRow_p.Add(iRow);
                            }
                        }
                        lstiSelRow_p.Sort();
                    }
                    else if (fpDialerReporting_Sheet1.ActiveRow != null)
                    {
                        // With no ranges, the active cell stands for a one-column selection.
                        iSelColCount_p = 1;
                        iSelCol_p = fpDialerReporting_Sheet1.ActiveColumnIndex;
                        lstiSelRow_p.Add(fpDialerReporting_Sheet1.ActiveRowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes the value into the active column of each selected row, last row first, then
        /// commits the table so the DataSet holds no pending edits. The rows come from the last
        /// selection read, which must have been this sheet's.
        /// </summary>
        private void vSetDialerYesNoCellValue(object _objVal)
        {
            try
            {
                int iRow = 0;
                bool bChanged = false;
                for (int index = lstiSelRow_p.Count; index > 0; index--)
                {
                    iRow = lstiSelRow_p[index - 1];
                    fpDialerReporting_Sheet1.Cells[iRow, iSelCol_p].Value = _objVal;
                    bChanged = true;
                }
                if (bChanged)
                {
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes into every cell of every selected range, across all of its columns, unlike the
        /// single-column writers; it serves selections that span the Alarm to Trouble columns.
        /// Whole-row ranges expand to every row. With no ranges but an active row, only the active
        /// cell changes.
        /// </summary>
        private void vSetValueForAlarmSupervisoryTrouble(object _objVal)
        {
            bool bChanged = false;
            int iCol = 0;
            int iRow = 0;
            try
            {
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        for (int index = 0; index < acrArr_p.Length; index++)
                        {
                            for (iCol = acrArr_p[index].Column; iCol < acrArr_p[index].Column + acrArr_p[index].ColumnCount; iCol++)
                            {
                                if (acrArr_p[index].Row == -1 && acrArr_p[index].RowCount == -1)
                                {
                                    iSelRowCount_p = fpDialerReporting_Sheet1.RowCount;
                                    iRow_p = 0;
                                }
                                else
                                {
                                    iSelRowCount_p = acrArr_p[index].RowCount;
                                    iRow_p = acrArr_p[index].Row;
                                }
                                for (iRow = iRow_p; iRow < iRow_p + iSelRowCount_p; iRow++)
                                {
                                    fpDialerReporting_Sheet1.Cells[iRow, iCol].Value = _objVal;
                                    bChanged = true;
                                }
                            }
                        }
                    }
                    else if (fpDialerReporting_Sheet1.ActiveRow != null)
                    {
                        fpDialerReporting_Sheet1.ActiveCell.Value = _objVal;
                        bChanged = true;
                    }
                }
                if (bChanged)
                {
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Same walk over the selected rows as the yes/no writer, here for the Report Events By
        /// column.
        /// </summary>
        private void vSetReportEventsByCellValue(object _objVal)
        {
            try
            {
                bool bChanged = false;
                int iRow = 0;
                for (int index = lstiSelRow_p.Count; index > 0; index--)
                {
                    iRow = lstiSelRow_p[index - 1];
                    fpDialerReporting_Sheet1.Cells[iRow, iSelCol_p].Value = _objVal;
                    bChanged = true;
                }
                if (bChanged)
                {
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// For each selected row it looks up the receiver being chosen and the row's current backup
        /// receiver, from column 7. If that backup has the ALARMNET format and the chosen receiver
        /// is ALARMNET_CELLULAR, it shows an error and returns. Because rows are walked from the
        /// end, rows after the refused one already hold the new value. If the chosen receiver has
        /// no DialerReceiver row, the [0] index throws and the error is logged.
        /// </summary>
        private void vSetPrimaryReceiverCellValue(object _objVal)
        {
            try
            {
                bool bChanged = false;
                int iRow = 0;
                for (int index = lstiSelRow_p.Count; index > 0; index--)
                {
                    DataRow[] drArrReceiver_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(string.Format("receiverId = {0}", Convert.ToInt32(_objVal)));
                    // Matches any DialerReporting row whose backup equals this row's backup value,
                    // and only the first match is tested.
                    DataRow[] drArrReporting_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].Select(string.Format("[backupReceiver] = {0}", fpDialerReporting_Sheet1.Cells[lstiSelRow_p[index - 1], 7].Value));
                    if (drArrReporting_l.Length != 0)
                    {
                        DataRow[] drArrBackup_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(string.Format("receiverId = {0} AND reportingFormat = {1}", drArrReporting_l[0]["backupReceiver"], (int)eReportingFormat.ALARMNET));
                        int reportingFormat = Convert.ToInt32(drArrReceiver_l[0]["reportingFormat"]);
                        if (drArrBackup_l.Length != 0 && reportingFormat == (int)eReportingFormat.ALARMNET_CELLULAR)
                        {
                            MessageBox.Show("Cellular cannot backup Ethernet.", "Alarmnet Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    iRow = lstiSelRow_p[index - 1];
                    fpDialerReporting_Sheet1.Cells[iRow, iSelCol_p].Value = _objVal;
                }
                if (bChanged)
                {
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Mirror of the primary check: it refuses when this row's primary receiver, from column 4,
        /// is ALARMNET_CELLULAR and the chosen backup is ALARMNET, and shows the same message.
        /// </summary>
        private void vSetSecondaryReceiverCellValue(object _objVal)
        {
            try
            {
                int iRow = 0;
                bool bChanged = false;
                for (int index = lstiSelRow_p.Count; index > 0; index--)
                {
                    DataRow[] drArrReceiver_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(string.Format("receiverId = {0}", Convert.ToInt32(_objVal)));
                    DataRow[] drArrReporting_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].Select(string.Format("[primaryReceiver] = {0}", fpDialerReporting_Sheet1.Cells[lstiSelRow_p[index - 1], 4].Value));
                    if (drArrReporting_l.Length != 0)
                    {
                        DataRow[] drArrPrimary_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(string.Format("receiverId = {0} AND reportingFormat = {1}", drArrReporting_l[0]["primaryReceiver"], (int)eReportingFormat.ALARMNET_CELLULAR));
                        int reportingFormat = Convert.ToInt32(drArrReceiver_l[0]["reportingFormat"]);
                        if (drArrPrimary_l.Length != 0 && reportingFormat == (int)eReportingFormat.ALARMNET)
                        {
                            MessageBox.Show("Cellular cannot backup Ethernet.", "Alarmnet Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    iRow = lstiSelRow_p[index - 1];
                    fpDialerReporting_Sheet1.Cells[iRow, iSelCol_p].Value = _objVal;
                }
                if (bChanged)
                {
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns null when there is no active cell, and the dialog then receives null as its
        /// starting value.
        /// </summary>
        private object objGetAccountNo()
        {
            try
            {
                return fpDialerReporting_Sheet1.ActiveCell.Value;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return null;
            }
        }

        /// <summary>
        /// Opens the account dialog, seeded with the typed digit or with the active cell's value.
        /// It first parses the cell one column right of the active cell as a receiver ID; if that
        /// works and the receiver has an ALARMNET format, no dialog opens, because that account
        /// comes from the receiver's subscriber ID. On OK the result goes into the active column of
        /// every selected row.
        /// </summary>
        private void vSetAccountNo(string _strEnterVal)
        {
            Dialogs.frmIP ofrmIP = new Dialogs.frmIP("Reporting Account Number");
            try
            {
                if (_strEnterVal != null)
                {
                    ofrmIP.objIP_f = _strEnterVal;
                }
                else
                {
                    ofrmIP.objIP_f = objGetAccountNo();
                }

                int receiverID = 0;
                bool bAlarmNetConfigured = false;
                if (int.TryParse(fpDialerReporting_Sheet1.Cells[fpDialerReporting_Sheet1.ActiveRow.Index, fpDialerReporting_Sheet1.ActiveColumnIndex + 1].Text.ToString(), out receiverID))
                {
                    bAlarmNetConfigured = IsReceiverAlarmNetConfigured(receiverID);
                }

                if (!bAlarmNetConfigured && ofrmIP.ShowDialog() == DialogResult.OK)
                {
                    bool bChanged = false;
                    int iRow = 0;
                    for (int index = lstiSelRow_p.Count; index > 0; index--)
                    {
                        iRow = lstiSelRow_p[index - 1];
                        fpDialerReporting_Sheet1.Cells[iRow, iSelCol_p].Value = ofrmIP.objIP_f;
                        bChanged = true;
                    }
                    if (bChanged)
                    {
                        PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// True only if every column of every selected range lies between the Alarm and Trouble
        /// columns, indices 1 to 3; the first column outside that span returns false. For example,
        /// columns 1 to 3 pass and columns 2 to 4 fail. With no ranges, the loop does not run and
        /// the value left by the previous call is returned. The answer is also kept in bValidSel_p
        /// for cmDialerYesNo_ItemClicked.
        /// </summary>
        private bool bIsValidDialerSelection()
        {
            try
            {
                for (int index = 0; index < acrArr_p.Length; index++)
                {
                    for (int iCol = acrArr_p[index].Column; iCol < acrArr_p[index].Column + acrArr_p[index].ColumnCount; iCol++)
                    {
                        if (iCol >= fpDialerReporting_Sheet1.Columns["Alarm"].Index && iCol <= fpDialerReporting_Sheet1.Columns["Trouble"].Index)
                        {
                            bValidSel_p = true;
                        }
                        else
                        {
                            bValidSel_p = false;
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
            return bValidSel_p;
        }

        /// <summary>
        /// Menu errors are logged so that the right-click or key path still assigns the menu.
        /// </summary>
        private void vValidatePrimaryReceiverMenu()
        {
            try
            {
                populateReceiverMenu(cmPrimaryReceiver, true);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Shows only the items whose index is a receiver in the communicator block of the selected
        /// rows' panel and whose format is not NONE. The item index is read as the receiver ID, so
        /// menu order must follow receiver numbering. With several distinct panels, the primary
        /// menu warns; the receiver list stays empty, so both menus hide every item.
        /// </summary>
        private void populateReceiverMenu(ContextMenuStrip contextMenu, bool isPrimary)
        {
            List<int> lispanelID = new List<int>();
            if (isPrimary)
            {
                // Column 4 is the primary receiver and column 7 the backup. Selected cells in that
                // column give the rows whose panels are checked, and Distinct makes two rows of
                // one panel count once.
                lispanelID = GetListOfSelectedPanelID4DialerReporting(4).Distinct().ToList();
            }
            else
            {
                lispanelID = GetListOfSelectedPanelID4DialerReporting(7).Distinct().ToList();
            }

            List<int> receivers = new List<int>();
            if (lispanelID.Count == 1)
            {
                // Receivers come from the communicator panel, so a panel reporting through panel 1
                // offers receivers 0 to 3.
                receivers = GetReceiversForPanelID(GetReportingPanelIDForPanel(lispanelID[0]));
            }
            else if (isPrimary && lispanelID.Count > 0)
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.MULTIPLE_PANLE_SELECTION_NOT_SUPPORETD), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            DataTable dtDialerReceiver = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"];
            string filter = "[reportingFormat] = " + ((int)eReportingFormat.NONE).ToString() + " AND [receiverID] = {0}";
            for (int index = 0; index < contextMenu.Items.Count; index++)
            {
                if (receivers.Contains(index))
                {
                    // The filter finds NONE rows, so zero matches means the receiver is
                    // configured. A receiver with no row at all also shows.
                    contextMenu.Items[index].Visible = dtDialerReceiver.Select(string.Format(filter, index)).Length == 0;
                }
                else
                {
                    contextMenu.Items[index].Visible = false;
                }
            }

            if (!isPrimary)
            {
                // The backup menu also shows item 255, the unset value stored by WriteReporting,
                // so a backup can be cleared. The menu must hold at least 256 items for this
                // index.
                contextMenu.Items[255].Visible = true;
            }
        }

        private void vValidateSecondaryReceiverMenu()
        {
            try
            {
                populateReceiverMenu(cmSecondaryReceiver, false);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// bValidSel_p, set during the last right-click or key press, decides whether the value
        /// goes to one column for each selected row or to every cell of the selected ranges.
        /// </summary>
        private void cmDialerYesNo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            e.ClickedItem.GetCurrentParent().Visible = false;
            if (!bValidSel_p)
            {
                try
                {
                    vSetDialerYesNoCellValue(e.ClickedItem.Tag);
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            else
            {
                try
                {
                    vSetValueForAlarmSupervisoryTrouble(e.ClickedItem.Tag);
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Item tags hold the stored values, and they are written into the selected rows' active
        /// column.
        /// </summary>
        private void cmReportEventBy_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            e.ClickedItem.GetCurrentParent().Visible = false;
            try
            {
                vSetReportEventsByCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Tags are receiver IDs, and a tag that does not parse leaves receiverID at 0. After the
        /// write, a receiver with an ALARMNET format puts its subscriber ID, or an
        /// eVance-configured one its account ID, into Primary Accnt No of the active row only, even
        /// when several rows were set.
        /// </summary>
        private void cmPrimaryReceiver_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                e.ClickedItem.GetCurrentParent().Visible = false;
                string strAccount = string.Empty;
                int receiverID = 0;
                int.TryParse(e.ClickedItem.Tag.ToString(), out receiverID);
                vSetPrimaryReceiverCellValue(e.ClickedItem.Tag);
                if (IsReceiverAlarmNetConfigured(receiverID) || IsReceivereVanceConfigured(receiverID))
                {
                    if (IsReceiverAlarmNetConfigured(receiverID))
                    {
                        strAccount = PanelManager.currentPanel.GetSubscriberId(receiverID);
                    }
                    else if (IsReceivereVanceConfigured(receiverID))
                    {
                        strAccount = PanelManager.currentPanel.GetAccountId(receiverID);
                    }
                    fpDialerReporting_Sheet1.Cells[fpDialerReporting_Sheet1.ActiveRow.Index, fpDialerReporting_Sheet1.Columns["Primary Accnt No"].Index].Value = strAccount;
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        internal bool IsReceivereVanceConfigured(int nReceiverId)
        {
            try
            {
                bool isConfigured = false;
                for (int row = 0; row < fpReceiverConfiguration_Sheet.Rows.Count; row++)
                {
                    _ = fpReceiverConfiguration_Sheet.Cells[row, 0].Value.ToString() == GetReceiverName(nReceiverId + 1);
                }
                return isConfigured;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        /// <summary>
        /// Finds the receiver grid row named for nReceiverId + 1, so receiver 4 looks for "Receiver
        /// 5 (Panel 2)", and the last match wins. It then parses that row's format cell. If no row
        /// matches, index -1 throws and the catch returns false. Only ALARMNET and
        /// ALARMNET_CELLULAR give true.
        /// </summary>
        internal bool IsReceiverAlarmNetConfigured(int nReceiverId)
        {
            try
            {
                bool isConfigured = false;
                eReportingFormat reportingFormat;
                int receiverRow = -1;
                for (int row = 0; row < fpReceiverConfiguration_Sheet.Rows.Count; row++)
                {
                    if (fpReceiverConfiguration_Sheet.Cells[row, 0].Value.ToString() == GetReceiverName(nReceiverId + 1))
                    {
                        receiverRow = row;
                    }
                }

                // The format cell holds numeric text written by UpdateDialerDisplay, and
                // Enum.TryParse accepts numeric text.
                if (Enum.TryParse<eReportingFormat>(fpReceiverConfiguration_Sheet.Cells[receiverRow, fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].Index].Value.ToString(), out reportingFormat))
                {
                    if (reportingFormat == eReportingFormat.ALARMNET || reportingFormat == eReportingFormat.ALARMNET_CELLULAR)
                    {
                        isConfigured = true;
                    }
                }
                return isConfigured;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        /// <summary>
        /// Same flow as the primary handler, targeting Secondary Accnt No of the active row.
        /// </summary>
        private void cmSecondaryReceiver_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                e.ClickedItem.GetCurrentParent().Visible = false;
                string strAccount = string.Empty;
                int receiverID = 0;
                int.TryParse(e.ClickedItem.Tag.ToString(), out receiverID);
                vSetSecondaryReceiverCellValue(e.ClickedItem.Tag);
                if (IsReceiverAlarmNetConfigured(receiverID) || IsReceivereVanceConfigured(receiverID))
                {
                    if (IsReceiverAlarmNetConfigured(receiverID))
                    {
                        strAccount = PanelManager.currentPanel.GetSubscriberId(receiverID);
                    }
                    else if (IsReceivereVanceConfigured(receiverID))
                    {
                        strAccount = PanelManager.currentPanel.GetAccountId(receiverID);
                    }
                    fpDialerReporting_Sheet1.Cells[fpDialerReporting_Sheet1.ActiveRow.Index, fpDialerReporting_Sheet1.Columns["Secondary Accnt No"].Index].Value = strAccount;
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebuilt on each opening so the enabled states follow the current entry counts.
        /// </summary>
        private void cmiAddDialerReport_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                vPopulateDialerReportingContextMenu();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Deletes one DialerReporting row for each selected row, walking from the end. The filter
        /// matches every bound column of the grid row, with values quoted as text, and adds the
        /// account clauses only when the cell is not empty. The first match is removed, so of two
        /// identical channels one goes for each selected row. If nothing matches, [0] throws, the
        /// error is logged and the remaining selected rows are kept.
        /// </summary>
        private void cmiDelDialerReport_Click(object sender, EventArgs e)
        {
            try
            {
                int iRow = 0;
                for (int index = lstiSelRow_p.Count; index > 0; index--)
                {
                    iRow = lstiSelRow_p[index - 1];
                    StringBuilder sbFilter = new StringBuilder();
                    sbFilter.Append("primaryReceiver = '" + SelectedReceiverIDPrimaryReportingChannel(iRow).ToString() + "'");
                    sbFilter.Append(" AND backupReceiver  = '" + SelectedReceiverIDSecondaryReportingChannel(iRow).ToString() + "'");
                    sbFilter.Append(" AND panelId  = '" + SelectedPanelIDDialerReporting(iRow).ToString() + "'");
                    sbFilter.Append(" AND reportAlarm  = '" + fpDialerReporting_Sheet1.Cells[iRow, 1].Value?.ToString() + "'");
                    sbFilter.Append(" AND reportSuper  = '" + fpDialerReporting_Sheet1.Cells[iRow, 2].Value?.ToString() + "'");
                    sbFilter.Append(" AND reportTrouble  = '" + fpDialerReporting_Sheet1.Cells[iRow, 3].Value?.ToString() + "'");
                    if (!string.IsNullOrEmpty(fpDialerReporting_Sheet1.Cells[iRow, 5].Value.ToString()))
                    {
                        sbFilter.Append(" AND primaryAccount  = '" + fpDialerReporting_Sheet1.Cells[iRow, 5].Value?.ToString() + "'");
                    }
                    if (!string.IsNullOrEmpty(fpDialerReporting_Sheet1.Cells[iRow, 8].Value.ToString()))
                    {
                        sbFilter.Append(" AND backupAccount  = '" + fpDialerReporting_Sheet1.Cells[iRow, 8].Value.ToString() + "'");
                    }
                    sbFilter.Append(" AND reportByPoint  = '" + fpDialerReporting_Sheet1.Cells[iRow, 10].Value?.ToString() + "'");
                    sbFilter.Append(" AND primaryDailyTest  = '" + fpDialerReporting_Sheet1.Cells[iRow, 6].Value?.ToString() + "'");
                    sbFilter.Append(" AND backupDailyTest  = '" + fpDialerReporting_Sheet1.Cells[iRow, 9].Value?.ToString() + "'");

                    DataRow[] drArrReporting_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].Select(sbFilter.ToString());
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].Rows.Remove(drArrReporting_l[0]);
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Tag 0 comes from the All item and adds a channel for every network member; any other tag
        /// adds one for that panel only. A channel is added only when the panel's communicator has
        /// a receiver with a format, and its lowest such receiver becomes the primary. In the
        /// all-panels loop, the first refused add shows the limits and ends the loop. Panels
        /// skipped for lack of a receiver are listed in one warning, and with no formatted receiver
        /// at all a different message box opens.
        /// </summary>
        private void cmiAddDialerReport_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            e.ClickedItem.GetCurrentParent().Visible = false;
            byte bytePanelID = Convert.ToByte(e.ClickedItem.Tag);
            List<int> lstNoReceiverPanels = new List<int>();
            try
            {
                if (CheckValidReportingFormatConfigured())
                {
                    if (bytePanelID == 0)
                    {
                        foreach (DataRow drMember in PanelManager.currentPanel.GetAllNetworkMemberSortedByPanelID())
                        {
                            bytePanelID = Convert.ToByte(drMember["panelId"]);
                            // The receiver check uses the communicator panel, not the member
                            // itself.
                            if (PanelHasReceiverSet(GetReportingPanelIDForPanel(bytePanelID)))
                            {
                                if (PanelManager.currentPanel.AddReportTableEntry((int)bytePanelID) < 0)
                                {
                                    // In the message, %d takes the overall entry limit and %s the
                                    // per-panel limit, both as byte text.
                                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ADDCHANNELERROR).Replace("%d", Convert.ToByte(eMinMaxMiscConstants.MAX_REPORT_CFG_ENTRIES).ToString()).Replace("%s", Convert.ToByte(eMinMaxMiscConstants.MAX_PANEL_REPORT_CFG_ENTRIES).ToString()), clsLang.strGetValue(clsLang.SKSS_ADDCHANNEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                                UpdateReportTableValidReceiver(bytePanelID);
                            }
                            else
                            {
                                lstNoReceiverPanels.Add(bytePanelID);
                            }
                        }
                    }
                    else if (PanelHasReceiverSet(GetReportingPanelIDForPanel(bytePanelID)))
                    {
                        if (PanelManager.currentPanel.AddReportTableEntry((int)bytePanelID) < 0)
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ADDCHANNELERROR).Replace("%d", Convert.ToByte(eMinMaxMiscConstants.MAX_REPORT_CFG_ENTRIES).ToString()).Replace("%s", Convert.ToByte(eMinMaxMiscConstants.MAX_PANEL_REPORT_CFG_ENTRIES).ToString()), clsLang.strGetValue(clsLang.SKSS_ADDCHANNEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            UpdateReportTableValidReceiver(bytePanelID);
                        }
                    }
                    else
                    {
                        lstNoReceiverPanels.Add(bytePanelID);
                    }

                    if (lstNoReceiverPanels.Count > 0)
                    {
                        // The skipped panel IDs are appended in parentheses, for example "(2,5)".
                        MessageBox.Show(clsLang.strGetValue(clsLang.NO_RECEVER_CONFIGURED) + "(" + string.Join(",", lstNoReceiverPanels) + ")", clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    CustomMessageBox customMessageBox = new CustomMessageBox();
                    customMessageBox.Show();
                }
                // Resized after the change because new rows can bring in a vertical scroll bar,
                // whose width the resize subtracts.
                vResizeDialerReportingSpread();
                fpDialerReporting.Refresh();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The strip is cleared first so that only a menu chosen for this click can appear, and an
        /// empty sheet offers only add and delete. A right-click outside the selection collapses it
        /// to that cell first. Single-column selections pick a menu by column Tag; the account
        /// columns open the dialog at once, or refuse for ALARMNET or eVance receivers. A selection
        /// over several columns gets the yes/no menu only when it stays inside Alarm to Trouble.
        /// </summary>
        private void fpDialerReporting_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                fpDialerReporting.ContextMenuStrip = null;
                if (fpDialerReporting_Sheet1.Rows.Count == 0)
                {
                    fpDialerReporting.ContextMenuStrip = cmDialerReporting;
                    return;
                }

                if (e.Button == MouseButtons.Right)
                {
                    if (!fpDialerReporting_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpDialerReporting_Sheet1.Models.Selection.SetSelection(e.Row, e.Column, 1, 1);
                        fpDialerReporting_Sheet1.SetActiveCell(e.Row, e.Column, false);
                    }
                    vGetDialerReportingSelections();

                    // 0 arises when there are no ranges and no active row; iSelCol_p is then 0,
                    // the PanelNo column.
                    if (iSelColCount_p == 1 || iSelColCount_p == 0)
                    {
                        switch (fpDialerReporting_Sheet1.Columns[iSelCol_p].Tag.ToString())
                        {
                            case "PanelNo":
                                fpDialerReporting.ContextMenuStrip = cmDialerReporting;
                                break;
                            case "Trouble":
                            case "Alarm":
                            case "Supervisory":
                            case "PrimaryDialyTest":
                            case "SecondaryDialyTest":
                                // The daily-test columns share the yes/no menu with the three
                                // event-type columns.
                                fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                break;
                            case "Primary Accnt No":
                                if (!IsReceiverAlarmNetConfigured(SelectedReceiverIDPrimaryReportingChannel(e.Row)) && !IsReceivereVanceConfigured(SelectedReceiverIDPrimaryReportingChannel(e.Row)))
                                {
                                    vSetAccountNo(null);
                                }
                                else
                                {
                                    MessageBox.Show("Cannot Modify Alarmnet Account ID");
                                }
                                break;
                            case "Secondary Accnt No":
                                if (!IsReceiverAlarmNetConfigured(SelectedReceiverIDSecondaryReportingChannel(e.Row)) && !IsReceivereVanceConfigured(SelectedReceiverIDSecondaryReportingChannel(e.Row)))
                                {
                                    vSetAccountNo(null);
                                }
                                else
                                {
                                    MessageBox.Show("Cannot Modify Alarmnet Account ID");
                                }
                                break;
                            case "Primary Receiver":
                                vValidatePrimaryReceiverMenu();
                                fpDialerReporting.ContextMenuStrip = cmPrimaryReceiver;
                                break;
                            case "Secondary Receiver":
                                vValidateSecondaryReceiverMenu();
                                fpDialerReporting.ContextMenuStrip = cmSecondaryReceiver;
                                break;
                            case "Report Events By":
                                fpDialerReporting.ContextMenuStrip = cmReportEventBy;
                                break;
                        }
                    }
                    else if (iSelColCount_p == -1 && bIsValidDialerSelection())
                    {
                        fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Uses the same column dispatch for keys. A letter or space opens the column's menu at the
        /// mouse pointer. In the account columns a digit opens the dialog seeded with that digit,
        /// and space opens it with the current value. Selections over several columns inside Alarm
        /// to Trouble get the yes/no menu.
        /// </summary>
        private void fpDialerReporting_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpDialerReporting.ContextMenuStrip = null;
                vGetDialerReportingSelections();
                // Converting to client coordinates and back gives the pointer's screen position,
                // which is where the menu opens.
                Point ptMenu = this.PointToClient(Cursor.Position);
                ptMenu.X = this.PointToScreen(ptMenu).X;
                ptMenu.Y = this.PointToScreen(ptMenu).Y;
                bool bMenuKey = char.IsLetter(e.KeyChar) || e.KeyChar == ' ';

                if (iSelColCount_p == 1)
                {
                    switch (fpDialerReporting_Sheet1.ActiveColumn.Tag.ToString())
                    {
                        case "PanelNo":
                            if (bMenuKey)
                            {
                                fpDialerReporting.ContextMenuStrip = cmDialerReporting;
                                cmDialerReporting.Show(ptMenu);
                            }
                            break;
                        case "Alarm":
                        case "Supervisory":
                        case "Trouble":
                        case "PrimaryDialyTest":
                        case "SecondaryDialyTest":
                            if (bMenuKey)
                            {
                                fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                cmDialerYesNo.Show(ptMenu);
                            }
                            break;
                        case "Primary Accnt No":
                            if (!IsReceiverAlarmNetConfigured(SelectedReceiverIDPrimaryReportingChannel(fpDialerReporting_Sheet1.ActiveRowIndex)))
                            {
                                if (char.IsNumber(e.KeyChar))
                                {
                                    vSetAccountNo(e.KeyChar.ToString());
                                }
                                else if (e.KeyChar == ' ')
                                {
                                    vSetAccountNo(null);
                                }
                            }
                            break;
                        case "Secondary Accnt No":
                            if (!IsReceiverAlarmNetConfigured(SelectedReceiverIDSecondaryReportingChannel(fpDialerReporting_Sheet1.ActiveRowIndex)))
                            {
                                if (char.IsNumber(e.KeyChar))
                                {
                                    vSetAccountNo(e.KeyChar.ToString());
                                }
                                else if (e.KeyChar == ' ')
                                {
                                    vSetAccountNo(null);
                                }
                            }
                            break;
                        case "Primary Receiver":
                            if (bMenuKey)
                            {
                                vValidatePrimaryReceiverMenu();
                                fpDialerReporting.ContextMenuStrip = cmPrimaryReceiver;
                                cmPrimaryReceiver.Show(ptMenu);
                            }
                            break;
                        case "Secondary Receiver":
                            if (bMenuKey)
                            {
                                vValidateSecondaryReceiverMenu();
                                fpDialerReporting.ContextMenuStrip = cmSecondaryReceiver;
                                cmSecondaryReceiver.Show(ptMenu);
                            }
                            break;
                        case "Report Events By":
                            if (bMenuKey)
                            {
                                fpDialerReporting.ContextMenuStrip = cmReportEventBy;
                                cmReportEventBy.Show(ptMenu);
                            }
                            break;
                    }
                }
                else if (iSelColCount_p == -1)
                {
                    if (bMenuKey && bIsValidDialerSelection())
                    {
                        fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                        cmDialerYesNo.Show(ptMenu);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Scales each visible column from its stored base width by the spread's width ratio, minus
        /// an equal share of the vertical scroll bar, then gives Report Events By whatever width is
        /// left. For example, a base of 50 with ratio 1.25 and a 17-pixel bar over 11 visible
        /// columns gives 62.5 - 1.55, about 60.95.
        /// </summary>
        private void vResizeDialerReportingSpread()
        {
            try
            {
                // Null until vSetConfigObject runs, and Resize can fire before that.
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fScrollWidthPerCol = 0f;
                int iVisibleCols = 0;
                float fTotalWidth = 0f;
                float fRemaining;
                foreach (Column column in fpDialerReporting_Sheet1.Columns)
                {
                    if (column.Visible)
                    {
                        iVisibleCols++;
                    }
                }

                // Base width 884 at width 1105 gives fDx_p = 1.25, and at width 707 it gives
                // 0.8, so the columns shrink with the spread.
                float fBaseWidth = Convert.ToSingle(htSpreadColWidth_p["fpDialerReporting"]);
                if (fpDialerReporting.Width >= fBaseWidth)
                {
                    fDx_p = fpDialerReporting.Width / fBaseWidth;
                }
                else if (fpDialerReporting.Width < fBaseWidth)
                {
                    fDx_p = fpDialerReporting.Width / fBaseWidth;
                }

                if (fpDialerReporting.VerticalScrollBar.Size.Width > 0)
                {
                    fScrollWidthPerCol = Convert.ToSingle(fpDialerReporting.VerticalScrollBar.Size.Width) / iVisibleCols;
                }

                foreach (Column column in fpDialerReporting_Sheet1.Columns)
                {
                    if (column.Visible)
                    {
                        // Each width starts from the stored base rather than the current width, so
                        // repeated resizes do not pile up on these columns.
                        column.Width = Convert.ToSingle(htSpreadColWidth_p[column.Tag.ToString()]) * fDx_p - fScrollWidthPerCol;
                        fTotalWidth += column.Width;
                    }
                }

                // Leftover equals spread width minus bar minus the summed widths minus 2; for
                // example 1105 - 17 - 1000 - 2 = 86 becomes the last column's width. When nothing
                // is left, the last column is scaled from its current width instead of its stored
                // base.
                fRemaining = Convert.ToSingle(fpDialerReporting.Width - (fpDialerReporting.VerticalScrollBar.Size.Width + fTotalWidth) - 2f);
                if (fRemaining > 0f)
                {
                    fpDialerReporting_Sheet1.Columns["Report Events By"].Width = fRemaining;
                }
                else
                {
                    fpDialerReporting_Sheet1.Columns["Report Events By"].Width = fpDialerReporting_Sheet1.Columns["Report Events By"].Width * fDx_p - fScrollWidthPerCol;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Dialer Assignment Selection and Values

        /// <summary>
        /// Rebuilt on each opening, with one item per network member as "ID - name", tagged with
        /// the byte ID. A bad member row ends the listing at that row, and both catches log.
        /// </summary>
        private void vFillDialerAssignmentMenu()
        {
            try
            {
                cmDialerAssignment.Items.Clear();
                byte bytePanelID = 0;
                try
                {
                    ToolStripMenuItem menuItem;
                    foreach (DataRow drMember in PanelManager.currentPanel.GetAllNetworkMemberSortedByPanelID())
                    {
                        bytePanelID = Convert.ToByte(drMember["panelId"]);
                        menuItem = new ToolStripMenuItem();
                        menuItem.Text = bytePanelID.ToString() + " - " + drMember["name"].ToString();
                        menuItem.Tag = bytePanelID;
                        cmDialerAssignment.Items.Add(menuItem);
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Works like the reporting version but returns as soon as the selection touches another
        /// column or a wider range. It never fills lstiSelRow_p, which stays empty. An exception
        /// sets iSelColCount_p to 0, so no menu is chosen.
        /// </summary>
        private void vGetDialerAssignmentSelections()
        {
            acrArr_p = fpDialerAssignment_Sheet1.GetSelections();
            try
            {
                if (acrArr_p != null)
                {
                    iSelColCount_p = 0;
                    iSelCol_p = 0;
                    lstiSelRow_p = new List<int>();
                    if (acrArr_p.Length != 0)
                    {
                        iSelCol_p = fpDialerAssignment_Sheet1.ActiveColumnIndex;
                        for (int index = 0; index < acrArr_p.Length; index++)
                        {
                            if (acrArr_p[index].Column == iSelCol_p)
                            {
                                if (acrArr_p[index].ColumnCount > 1)
                                {
                                    iSelColCount_p = -1;
                                    return;
                                }
                                iSelColCount_p = 1;
                            }
                            else
                            {
                                iSelColCount_p = -1;
                                return;
                            }
                        }
                    }
                    else if (fpDialerAssignment_Sheet1.ActiveRow != null)
                    {
                        iSelColCount_p = 1;
                        iSelCol_p = fpDialerAssignment_Sheet1.ActiveColumnIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                iSelColCount_p = 0;
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// For each selected cell outside column 0 whose panel differs from the chosen one, it
        /// first offers to turn off phone-line monitoring on the old panel if that is on. It then
        /// writes the new ID and offers to turn monitoring on for the new panel if that is off. The
        /// DataSet is committed after every cell, changed or not. With no ranges, the active row's
        /// column 1 is used.
        /// </summary>
        private void vSetPrimarynBackupPanelID(byte _bytePanelID)
        {
            int iCol = 0;
            int iRow = 0;
            try
            {
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        for (int index = 0; index < acrArr_p.Length; index++)
                        {
                            for (iCol = acrArr_p[index].Column; iCol < acrArr_p[index].Column + acrArr_p[index].ColumnCount; iCol++)
                            {
                                // Column 0 is Panel #, the row's own panel, so it is never
                                // overwritten.
                                if (iCol == 0)
                                {
                                    continue;
                                }

                                if (acrArr_p[index].Row == -1 && acrArr_p[index].RowCount == -1)
                                {
                                    iSelRowCount_p = fpDialerAssignment_Sheet1.RowCount;
                                    iRow_p = 0;
                                }
                                else
                                {
                                    iSelRowCount_p = acrArr_p[index].RowCount;
                                    iRow_p = acrArr_p[index].Row;
                                }

                                for (iRow = iRow_p; iRow < iRow_p + iSelRowCount_p; iRow++)
                                {
                                    byte byteOldPanelID = Convert.ToByte(fpDialerAssignment_Sheet1.Cells[iRow, iCol].Value);
                                    if (byteOldPanelID != _bytePanelID)
                                    {
                                        // The && shows the prompt only when monitoring is on; a No
                                        // answer still lets the new ID be written.
                                        if (PanelManager.currentPanel.IsPhoneLineEnabled(byteOldPanelID) && MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DISABLEPHLINEMON).Replace("%s", strGetPanelName(byteOldPanelID)), clsLang.strGetValue(clsLang.SKSS_DISPHLINEMON), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            PanelManager.currentPanel.SetPhoneLineMonitor(byteOldPanelID, false);
                                        }
                                        // A fresh PanelCellType over NetworkMember for the column,
                                        // so the written ID displays through the member table.
                                        fpDialerAssignment_Sheet1.Columns[iCol].CellType = new PanelCellType(PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"]);
                                        fpDialerAssignment_Sheet1.Cells[iRow, iCol].Value = _bytePanelID;
                                        if (PanelManager.currentPanel.IsPhoneLineDisabled(_bytePanelID) && MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ENABLEPHLINEMON).Replace("%s", strGetPanelName(_bytePanelID)), clsLang.strGetValue(clsLang.SKSS_ENPHLINEMON), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            PanelManager.currentPanel.SetPhoneLineMonitor(_bytePanelID, true);
                                        }
                                    }
                                    // Commits the whole DataSet, which also commits pending edits
                                    // in other tables.
                                    PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
                                }
                            }
                        }
                    }
                    else if (fpDialerAssignment_Sheet1.ActiveRow != null)
                    {
                        byte byteOldPanelID = Convert.ToByte(fpDialerAssignment_Sheet1.Cells[fpDialerAssignment_Sheet1.ActiveRow.Index, 1].Value);
                        if (byteOldPanelID != _bytePanelID)
                        {
                            if (PanelManager.currentPanel.IsPhoneLineEnabled(byteOldPanelID) && MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DISABLEPHLINEMON).Replace("%s", strGetPanelName(byteOldPanelID)), clsLang.strGetValue(clsLang.SKSS_DISPHLINEMON), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                PanelManager.currentPanel.SetPhoneLineMonitor(byteOldPanelID, false);
                            }
                            fpDialerAssignment_Sheet1.ActiveColumn.CellType = new PanelCellType(PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"]);
                            fpDialerAssignment_Sheet1.ActiveCell.Value = _bytePanelID;
                            if (PanelManager.currentPanel.IsPhoneLineDisabled(_bytePanelID) && MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ENABLEPHLINEMON).Replace("%s", strGetPanelName(_bytePanelID)), clsLang.strGetValue(clsLang.SKSS_ENPHLINEMON), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                PanelManager.currentPanel.SetPhoneLineMonitor(_bytePanelID, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Looks up a member's name by panel ID. It returns an empty string when the member is
        /// absent or the lookup fails, so the prompts then show an empty name.
        /// </summary>
        private string strGetPanelName(byte _bytePanelID)
        {
            string strName = string.Empty;
            try
            {
                DataTable dtNetworkMember = PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"];
                string filter = "[panelId] = " + _bytePanelID.ToString();
                DataRow[] drArrMember_l = dtNetworkMember.Select(filter);
                if (drArrMember_l != null && drArrMember_l.Length != 0)
                {
                    strName = drArrMember_l[0]["name"].ToString();
                }
            }
            catch (Exception ex)
            {
                strName = string.Empty;
                clsLogger.LogMessageToFile(ex);
            }
            return strName;
        }

        /// <summary>
        /// Rebuilding the menu on each opening keeps it in step with members added since the last
        /// one.
        /// </summary>
        private void cmDialerAssignment_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                vFillDialerAssignmentMenu();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Tags are the byte panel IDs set in vFillDialerAssignmentMenu.
        /// </summary>
        private void cmDialerAssignment_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            e.ClickedItem.GetCurrentParent().Visible = false;
            try
            {
                vSetPrimarynBackupPanelID(Convert.ToByte(e.ClickedItem.Tag));
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// A single-column selection on the Panel # column gets no menu, while selections over
        /// several columns get the assignment menu. A right-click outside the selection only moves
        /// the active cell here.
        /// </summary>
        private void fpDialerAssignment_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                fpDialerAssignment.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpDialerAssignment_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpDialerAssignment_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                    vGetDialerAssignmentSelections();
                    if (iSelColCount_p == 1)
                    {
                        if (e.Column == fpDialerAssignment_Sheet1.Columns["Panel #"].Index)
                        {
                            fpDialerAssignment.ContextMenuStrip = null;
                        }
                        else
                        {
                            fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                        }
                    }
                    else if (iSelColCount_p == -1)
                    {
                        fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Works like the click handler, but a letter or space opens the assignment menu at the
        /// pointer; other keys do nothing.
        /// </summary>
        private void fpDialerAssignment_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpDialerAssignment.ContextMenuStrip = null;
                vGetDialerAssignmentSelections();
                Point ptMenu = this.PointToClient(Cursor.Position);
                ptMenu.X = this.PointToScreen(ptMenu).X;
                ptMenu.Y = this.PointToScreen(ptMenu).Y;
                if (iSelColCount_p == 1)
                {
                    if (fpDialerAssignment_Sheet1.ActiveColumn.Index == fpDialerAssignment_Sheet1.Columns["Panel #"].Index)
                    {
                        fpDialerAssignment.ContextMenuStrip = null;
                    }
                    else if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                    {
                        fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                        cmDialerAssignment.Show(ptMenu);
                    }
                }
                else if (iSelColCount_p == -1)
                {
                    if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                    {
                        fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                        cmDialerAssignment.Show(ptMenu);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Uses the same scaling as the reporting spread without the leftover step. Here the bar's
        /// share adds 1.1 before dividing, so a 17-pixel bar over one column takes 18.1.
        /// </summary>
        private void vResizeDialerAssignmentSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fScrollWidthPerCol = 0f;
                int iVisibleCols = 0;
                foreach (Column column in fpDialerAssignment_Sheet1.Columns)
                {
                    if (column.Visible)
                    {
                        iVisibleCols++;
                    }
                }

                float fBaseWidth = Convert.ToSingle(htSpreadColWidth_p["fpDialerAssignment"]);
                if (fpDialerAssignment.Width >= fBaseWidth)
                {
                    fDx_p = fpDialerAssignment.Width / fBaseWidth;
                }
                else if (fpDialerAssignment.Width < fBaseWidth)
                {
                    fDx_p = fpDialerAssignment.Width / fBaseWidth;
                }

                if (fpDialerAssignment.VerticalScrollBar.Size.Width > 0)
                {
                    fScrollWidthPerCol = (fpDialerAssignment.VerticalScrollBar.Size.Width + 1.1f) / iVisibleCols;
                }

                foreach (Column column in fpDialerAssignment_Sheet1.Columns)
                {
                    if (column.Visible)
                    {
                        column.Width = Convert.ToSingle(htSpreadColWidth_p[column.Tag.ToString()]) * fDx_p - fScrollWidthPerCol;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Receiver Configuration Selection and Values

        private object objGetPhoneNo()
        {
            try
            {
                return fpReceiverConfiguration_Sheet.ActiveCell.Value;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return null;
            }
        }

        /// <summary>
        /// Opens the phone dialog for the active receiver, seeded with the typed key or, failing
        /// that, loaded by FillValues. On OK the number is stored through SetPhoneNoConfig for the
        /// dialog's receiver and shown in the active cell.
        /// </summary>
        private void vSetPhoneNo(string _strEnterVal)
        {
            try
            {
                Dialogs.frmIP ofrmIP = new Dialogs.frmIP("Reporting Phone Number");
                ofrmIP.ReceiverId = SelectedReceiverIDReceiverConfig;
                if (_strEnterVal != null)
                {
                    ofrmIP.objIP_f = _strEnterVal;
                }
                else
                {
                    ofrmIP.FillValues();
                }

                if (ofrmIP.ShowDialog() == DialogResult.OK)
                {
                    object objPhoneNo = ofrmIP.objIP_f;
                    ofrmIP.Dispose();
                    PanelManager.currentPanel.SetPhoneNoConfig(objPhoneNo, ofrmIP.ReceiverId);
                    fpReceiverConfiguration_Sheet.ActiveCell.Value = objPhoneNo;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns false when the SIA confirmation is cancelled or an ALARMNET format is refused,
        /// leaving the receiver as it was. Otherwise an ALARMNET format first blanks the stored
        /// number and credentials, and credential text in the phone cell clears the stored number.
        /// The phone cell is emptied and the format is written to the cell and to the
        /// DialerReceiver row. NONE also blanks every ID field and redraws the grid.
        /// </summary>
        private bool vSetReportingFormatValue(object _objReportFormat)
        {
            try
            {
                string strReportFormat = _objReportFormat.ToString();
                // Tags are compared as text with the enum's byte value, so a format whose value is
                // N matches the tag "N".
                if (strReportFormat.Equals(Convert.ToByte(eReportingFormat.SIA).ToString()) && MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SIACONFTEXT), clsLang.strGetValue(clsLang.SKSS_SIACONFHDR), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    return false;
                }

                int receiverID = SelectedReceiverIDReceiverConfig;
                bool bCellular = strReportFormat.Equals(Convert.ToByte(eReportingFormat.ALARMNET_CELLULAR).ToString());
                bool bEthernet = strReportFormat.Equals(Convert.ToByte(eReportingFormat.ALARMNET).ToString());
                if (bCellular || bEthernet)
                {
                    if (!CanAddAlarmnet(receiverID, bCellular, bEthernet))
                    {
                        MessageBox.Show("Cannot add more than one Ethernet or Cellular reporting format to a panel.", "AlarmNet Error");
                        return false;
                    }
                    UpdatePhoneNoAlrmNetCredentials(receiverID);
                }

                // vFormatAndDisplay's text always starts with "City ID = ", so this spots a phone
                // cell holding ALARMNET credentials rather than a number.
                if (fpReceiverConfiguration_Sheet.Cells[fpReceiverConfiguration_Sheet.ActiveRowIndex, fpReceiverConfiguration_Sheet.ActiveColumnIndex + 1].Value.ToString().Contains("City ID ="))
                {
                    PanelManager.currentPanel.SetPhoneNoConfig(string.Empty, receiverID);
                }

                fpReceiverConfiguration_Sheet.Cells[fpReceiverConfiguration_Sheet.ActiveRowIndex, fpReceiverConfiguration_Sheet.ActiveColumnIndex + 1].Value = "";
                fpReceiverConfiguration_Sheet.ActiveCell.Value = _objReportFormat;
                PanelManager.currentPanel.GetPhoneNumberConfig(receiverID)[0]["reportingFormat"] = _objReportFormat;

                // The tag must be numeric text, or Convert.ToInt32 throws and the error is logged.
                if (Convert.ToInt32(strReportFormat) == (int)eReportingFormat.NONE)
                {
                    DataRow[] drArrPhoneNo_l = PanelManager.currentPanel.GetPhoneNumberConfig(receiverID);
                    drArrPhoneNo_l[0]["cityId"] = "";
                    drArrPhoneNo_l[0]["centralStationId"] = "";
                    drArrPhoneNo_l[0]["subscriberId"] = "";
                    drArrPhoneNo_l[0]["eVanceAccountID"] = "";
                    drArrPhoneNo_l[0]["eVancePanelID"] = "";
                    drArrPhoneNo_l[0]["phoneNumber"] = "";
                    UpdateDialerDisplay();
                }

                PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].AcceptChanges();
                UpdateOtherAlarmnet(receiverID, null);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return true;
        }

        /// <summary>
        /// Keeps one panel's ALARMNET and ALARMNET_CELLULAR receivers on the same credentials,
        /// returning early unless this receiver has one of those formats. When the panel has both
        /// formats, a receiver with no credentials copies from the other one, and a receiver with
        /// credentials copies to it. It then redraws if anything was copied and resets the
        /// reporting rows' primary receivers. The panel comes from the grid's active row, not from
        /// receiverID.
        /// </summary>
        private void UpdateOtherAlarmnet(int receiverID, object ReportFormat)
        {
            int panelID = PanelIDFromReceiver(SelectedReceiverIDReceiverConfig);
            DataRow[] drArrPhoneNo_l = PanelManager.currentPanel.GetPhoneNumberConfig(receiverID);
            string strPanelReceivers = string.Join(",", GetReceiversForPanelID(panelID));
            // For receivers 4 to 7 this reads (format = cellular OR format = ethernet) AND
            // receiverID IN ( 4,5,6,7 ).
            string filter = "([reportingFormat] = " + ((int)eReportingFormat.ALARMNET_CELLULAR).ToString() + " OR [reportingFormat] = " + ((int)eReportingFormat.ALARMNET).ToString() + ") AND receiverID IN ( " + strPanelReceivers + ")";
            DataRow[] drArrAlarmNet_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(filter);
            int reportingFormat = Convert.ToInt32(drArrPhoneNo_l[0]["reportingFormat"].ToString());
            // The opposite ALARMNET format; it only matters once the check below has passed.
            int otherFormat = reportingFormat == (int)eReportingFormat.ALARMNET_CELLULAR ? (int)eReportingFormat.ALARMNET : (int)eReportingFormat.ALARMNET_CELLULAR;
            if (reportingFormat != (int)eReportingFormat.ALARMNET_CELLULAR && reportingFormat != (int)eReportingFormat.ALARMNET)
            {
                return;
            }

            bool bUpdated = false;
            if (string.IsNullOrEmpty(drArrPhoneNo_l[0]["cityId"].ToString()) && string.IsNullOrEmpty(drArrPhoneNo_l[0]["centralStationId"].ToString()) && string.IsNullOrEmpty(drArrPhoneNo_l[0]["subscriberId"].ToString()))
            {
                // More than one match means both formats exist, because CanAddAlarmnet allows one
                // of each per panel.
                if (drArrAlarmNet_l.Length > 1)
                {
                    DataRow[] drArrOther_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select("[reportingFormat] = " + otherFormat.ToString() + " AND receiverID IN ( " + strPanelReceivers + ")");
                    DataRow[] drArrCurrent_l = PanelManager.currentPanel.GetPhoneNumberConfig(receiverID);
                    drArrCurrent_l[0]["cityId"] = drArrOther_l[0]["cityId"];
                    drArrCurrent_l[0]["centralStationId"] = drArrOther_l[0]["centralStationId"];
                    drArrCurrent_l[0]["subscriberId"] = drArrOther_l[0]["subscriberId"];
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].AcceptChanges();
                    bUpdated = true;
                }
            }
            else if (drArrAlarmNet_l.Length > 1)
            {
                DataRow[] drArrOther_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select("[reportingFormat] = " + otherFormat.ToString() + " AND receiverID IN ( " + strPanelReceivers + ")");
                DataRow[] drArrCurrent_l = PanelManager.currentPanel.GetPhoneNumberConfig(receiverID);
                drArrOther_l[0]["cityId"] = drArrCurrent_l[0]["cityId"];
                drArrOther_l[0]["centralStationId"] = drArrCurrent_l[0]["centralStationId"];
                drArrOther_l[0]["subscriberId"] = drArrCurrent_l[0]["subscriberId"];
                PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].AcceptChanges();
                bUpdated = true;
            }

            if (bUpdated)
            {
                UpdateDialerDisplay();
            }
            // Runs even when nothing was copied, so after any ALARMNET change the panel's
            // reporting rows get the lowest formatted receiver as primary and lose their backup.
            UpdateReportTableValidReceiver(panelID);
        }

        /// <summary>
        /// Refuses when the panel already has a receiver of this format in its four-receiver block.
        /// Cellular is also refused when this receiver is the backup on a row whose primary is
        /// ALARMNET, and Ethernet when it is the primary on a row whose backup is ALARMNET. For
        /// example, selected receiver 6 gives panel 2 and checks receiverID IN (4,5,6,7).
        /// </summary>
        private bool CanAddAlarmnet(int receiverID, bool cellular, bool ethernet)
        {
            bool bAllowed = true;
            int reportingFormat = 0;
            if (cellular)
            {
                reportingFormat = (int)eReportingFormat.ALARMNET_CELLULAR;
            }
            if (ethernet)
            {
                reportingFormat = (int)eReportingFormat.ALARMNET;
            }

            // The panel comes from the active grid row, not from the receiverID argument.
            int panelID = PanelIDFromReceiver(SelectedReceiverIDReceiverConfig);
            string filter = string.Format("[reportingFormat] = {0} AND receiverID IN ({1})", reportingFormat, string.Join(",", GetReceiversForPanelID(panelID)));
            DataRow[] drArrExisting_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(filter);

            if (cellular)
            {
                filter = string.Format("[backupReceiver] = {0}", receiverID);
                foreach (DataRow drReporting in PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].Select(filter))
                {
                    string receiverFilter = string.Format("[reportingFormat] = {0} AND receiverID = {1}", (int)eReportingFormat.ALARMNET, drReporting["primaryReceiver"]);
                    if (PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(receiverFilter).Length != 0)
                    {
                        bAllowed = false;
                        break;
                    }
                }
            }

            if (ethernet)
            {
                filter = string.Format("[primaryReceiver] = {0}", receiverID);
                foreach (DataRow drReporting in PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].Select(filter))
                {
                    string receiverFilter = string.Format("[reportingFormat] = {0} AND receiverID = {1}", (int)eReportingFormat.ALARMNET, drReporting["backupReceiver"]);
                    if (PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(receiverFilter).Length != 0)
                    {
                        bAllowed = false;
                        break;
                    }
                }
            }

            return drArrExisting_l.Length == 0 && bAllowed;
        }

        /// <summary>
        /// Blanks the phone number and the three ALARMNET fields before the format switches, so no
        /// value from the old format carries over.
        /// </summary>
        private void UpdatePhoneNoAlrmNetCredentials(int nReceiverID)
        {
            try
            {
                object objEmpty = "";
                PanelManager.currentPanel.SetPhoneNoConfig(objEmpty, nReceiverID);
                PanelManager.currentPanel.SetAlarmnetDialerConfig(objEmpty, objEmpty, objEmpty, nReceiverID);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Works like the reporting version but stops on a wider selection before collecting rows,
        /// and an exception sets -1. This sheet allows only single selection, so at most one row is
        /// collected.
        /// </summary>
        private void vGetReceiverConfigSelections()
        {
            try
            {
                acrArr_p = fpReceiverConfiguration_Sheet.GetSelections();
                if (acrArr_p != null)
                {
                    int iRow = 0;
                    int iIndex = 0;
                    iSelColCount_p = 0;
                    iSelCol_p = 0;
                    lstiSelRow_p = new List<int>();
                    if (acrArr_p.Length != 0)
                    {
                        iSelCol_p = fpReceiverConfiguration_Sheet.ActiveColumnIndex;
                        for (iIndex = 0; iIndex < acrArr_p.Length; iIndex++)
                        {
                            if (acrArr_p[iIndex].Column == iSelCol_p)
                            {
                                if (acrArr_p[iIndex].ColumnCount > 1)
                                {
                                    iSelColCount_p = -1;
                                    return;
                                }
                                iSelColCount_p = 1;
                            }
                            else
                            {
                                iSelColCount_p = -1;
                                return;
                            }
                        }

                        if (iSelColCount_p == 1)
                        {
                            for (iIndex = 0; iIndex < acrArr_p.Length; iIndex++)
                            {
                                iSelRowCount_p = acrArr_p[iIndex].RowCount;
                                iRow_p = acrArr_p[iIndex].Row;
                                if (acrArr_p[iIndex].Row == -1 && acrArr_p[iIndex].RowCount == -1)
                                {
                                    iSelRowCount_p = fpReceiverConfiguration_Sheet.RowCount;
                                    iRow_p = 0;
                                }
                                for (iRow = iRow_p; iRow < iRow_p + iSelRowCount_p; iRow++)
                                {
                                    lstiSelRow_p.Add(iRow);
                                }
                            }
                        }
                        lstiSelRow_p.Sort();
                    }
                    else if (fpReceiverConfiguration_Sheet.ActiveRow != null)
                    {
                        iSelColCount_p = 1;
                        iSelCol_p = fpReceiverConfiguration_Sheet.ActiveColumnIndex;
                        lstiSelRow_p.Add(fpReceiverConfiguration_Sheet.ActiveRowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                iSelColCount_p = -1;
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// For the Legacy5820XL and Legacy5700 panel types, each item is enabled by the LegacyPanel
        /// flag of the matching Reporting_Format row, with item i taken as row i; other panel types
        /// get every item enabled. The last item is then disabled while any reporting row uses this
        /// receiver as primary or backup. The loop body reads only the active row, so every pass
        /// repeats the same check.
        /// </summary>
        private void vValidateReportingFormatMenu()
        {
            try
            {
                if (lstiSelRow_p != null)
                {
                    // The last item is enabled up front and disabled below only when the receiver
                    // is in use.
                    cmReportingFormat.Items[cmReportingFormat.Items.Count - 1].Enabled = true;
                    for (int index = 0; index < lstiSelRow_p.Count; index++)
                    {
                        int receiverID = SelectedReceiverIDReceiverConfig;
                        int panelID = PanelIDFromReceiver(receiverID);
                        PanelType panelType = PanelManager.currentPanel.GetPanelTypeFromConfig(panelID);
                        if (new List<PanelType>() { PanelType.Legacy5820XL, PanelType.Legacy5700 }.Contains(panelType))
                        {
                            for (int row = 0; row < objdsConfigDefaults_p.Reporting_Format.Rows.Count; row++)
                            {
                                cmReportingFormat.Items[row].Enabled = Convert.ToBoolean(objdsConfigDefaults_p.Reporting_Format.Rows[row]["LegacyPanel"].ToString());
                            }
                        }
                        else
                        {
                            foreach (ToolStripItem item in cmReportingFormat.Items)
                            {
                                item.Enabled = true;
                            }
                        }

                        // DialerReporting is committed here before it is queried.
                        PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
                        DataTable dtDialerReporting = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"];
                        string filter = "[primaryReceiver] = " + receiverID.ToString() + " OR [backupReceiver] = " + receiverID.ToString();
                        DataRow[] drArrReporting_l = dtDialerReporting.Select(filter);
                        if (drArrReporting_l != null && drArrReporting_l.Length != 0)
                        {
                            cmReportingFormat.Items[cmReportingFormat.Items.Count - 1].Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The result is not read; a refused change shows its own message and leaves the cell
        /// unchanged.
        /// </summary>
        private void cmReportingFormat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            e.ClickedItem.GetCurrentParent().Visible = false;
            try
            {
                vSetReportingFormatValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reacts to right-clicks only. Reporting Format gets the checked format menu. Phone Number
        /// opens the ALARMNET credentials dialog when the format to its left is an ALARMNET one,
        /// and otherwise the phone dialog seeded with the cell text. If the format cannot be
        /// parsed, the phone dialog loads the stored values.
        /// </summary>
        private void fpReceiverConfiguration_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                fpReceiverConfiguration.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpReceiverConfiguration_Sheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpReceiverConfiguration_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    vGetReceiverConfigSelections();
                    if (iSelColCount_p == 1)
                    {
                        switch (fpReceiverConfiguration_Sheet.Columns[e.Column].Tag.ToString())
                        {
                            case "ReportingFormat":
                                vValidateReportingFormatMenu();
                                fpReceiverConfiguration.ContextMenuStrip = cmReportingFormat;
                                break;
                            case "Phone Number":
                                eReportingFormat reportingFormat;
                                // Reads the format from the column just left of the phone column,
                                // which holds the numeric text written by UpdateDialerDisplay.
                                if (Enum.TryParse<eReportingFormat>(fpReceiverConfiguration_Sheet.Cells[e.Row, e.Column - 1].Value.ToString(), out reportingFormat))
                                {
                                    if (reportingFormat == eReportingFormat.ALARMNET || reportingFormat == eReportingFormat.ALARMNET_CELLULAR)
                                    {
                                        vSetAlarmNetCredentials(null);
                                    }
                                    else
                                    {
                                        vSetPhoneNo(fpReceiverConfiguration_Sheet.Cells[e.Row, e.Column].Value.ToString());
                                    }
                                }
                                else
                                {
                                    vSetPhoneNo(null);
                                }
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

        /// <summary>
        /// A typed key seeds the City ID, and otherwise FillValues loads the stored values. On OK
        /// the cell shows the formatted credentials, and UpdateOtherAlarmnet copies them to the
        /// panel's other ALARMNET receiver.
        /// </summary>
        private void vSetAlarmNetCredentials(string _strEnterVal)
        {
            try
            {
                Dialogs.frmAlarmNetConfig ofrmAlrmNet = new Dialogs.frmAlarmNetConfig();
                ofrmAlrmNet.ReceiverId = SelectedReceiverIDReceiverConfig;
                if (_strEnterVal != null)
                {
                    ofrmAlrmNet.CityId = _strEnterVal;
                }
                else
                {
                    ofrmAlrmNet.FillValues();
                }

                if (ofrmAlrmNet.ShowDialog() == DialogResult.OK)
                {
                    fpReceiverConfiguration_Sheet.ActiveCell.Value = vFormatAndDisplay(ofrmAlrmNet);
                    UpdateOtherAlarmnet(ofrmAlrmNet.ReceiverId, fpReceiverConfiguration_Sheet.ActiveCell.Value);
                    ofrmAlrmNet.Dispose();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Builds "City ID = 12; CS ID = 34; Subscriber ID = 5678;" from the IDs 12, 34 and 5678,
        /// and returns "" when all three are null or empty. A null dialog also gives "".
        /// </summary>
        private string vFormatAndDisplay(Dialogs.frmAlarmNetConfig ofrmAlarmNetConfig)
        {
            string strSeparator = ";";
            string strCityLabel = "City ID = ";
            string strCSLabel = " CS ID = ";
            string strSubscriberLabel = " Subscriber ID = ";
            string strCityId = ofrmAlarmNetConfig == null ? "" : ofrmAlarmNetConfig.CityId == null ? "" : ofrmAlarmNetConfig.CityId.ToString();
            string strCSId = ofrmAlarmNetConfig == null ? "" : ofrmAlarmNetConfig.CSId == null ? "" : ofrmAlarmNetConfig.CSId.ToString();
            string strSubscriberId = ofrmAlarmNetConfig == null ? "" : ofrmAlarmNetConfig.SubscriberId == null ? "" : ofrmAlarmNetConfig.SubscriberId.ToString();
            if (!string.IsNullOrEmpty(strCityId) || !string.IsNullOrEmpty(strCSId) || !string.IsNullOrEmpty(strSubscriberId))
            {
                StringBuilder sbDisplay = new StringBuilder(strCityLabel + strCityId + strSeparator);
                sbDisplay.Append(strCSLabel + strCSId + strSeparator);
                sbDisplay.Append(strSubscriberLabel + strSubscriberId + strSeparator);
                return sbDisplay.ToString();
            }
            return "";
        }

        /// <summary>
        /// Picks the lowest receiver with a format other than NONE in the communicator panel's
        /// block and writes it as primary on every reporting row of the panel, with the backup
        /// unset as 255. If that receiver is ALARMNET or eVance configured, its account fills
        /// Primary Accnt No on every grid row with that primary, whatever the panel. If no receiver
        /// qualifies, [0] throws and the error is logged; callers test PanelHasReceiverSet first.
        /// </summary>
        private void UpdateReportTableValidReceiver(int panelNumber)
        {
            try
            {
                int receiverID = 0;
                StringBuilder sbFilter = new StringBuilder("reportingFormat NOT IN (");
                sbFilter.Append(((int)eReportingFormat.NONE).ToString());
                sbFilter.Append(") AND receiverId IN (");
                sbFilter.Append(string.Join(",", GetReceiversForPanelID(GetReportingPanelIDForPanel(panelNumber))));
                sbFilter.Append(")");
                // Sorted ascending, so a block of 4 to 7 where receivers 5 and 7 are formatted
                // yields 5.
                receiverID = Convert.ToInt32(PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(sbFilter.ToString(), "receiverId ASC")[0]["receiverId"].ToString());
                WriteReporting(panelNumber, receiverID, null);

                string strAccount = string.Empty;
                if (IsReceiverAlarmNetConfigured(receiverID) || IsReceivereVanceConfigured(receiverID))
                {
                    if (IsReceiverAlarmNetConfigured(receiverID))
                    {
                        strAccount = PanelManager.currentPanel.GetSubscriberId(receiverID);
                    }
                    else if (IsReceivereVanceConfigured(receiverID))
                    {
                        strAccount = PanelManager.currentPanel.GetAccountId(receiverID);
                    }

                    for (int row = 0; row < fpDialerReporting_Sheet1.Rows.Count; row++)
                    {
                        Cell accountCell = fpDialerReporting_Sheet1.Cells[row, fpDialerReporting_Sheet1.Columns["Primary Accnt No"].Index];
                        if (Convert.ToInt32(fpDialerReporting_Sheet1.Cells[row, fpDialerReporting_Sheet1.Columns["Primary Receiver"].Index].Value) == receiverID)
                        {
                            accountCell.Value = strAccount;
                        }
                    }
                }
                PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReporting"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// False when every DialerReceiver row has the NONE format, including an empty table, where
        /// 0 equals 0. True once any row has a format.
        /// </summary>
        private bool CheckValidReportingFormatConfigured()
        {
            try
            {
                int iReceiverCount = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Rows.Count;
                DataRow[] drArrUnused_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select("reportingFormat= " + ((int)eReportingFormat.NONE).ToString());
                if (iReceiverCount == drArrUnused_l.Length)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        /// <summary>
        /// Handles keys for the receiver grid. A letter or space opens the format menu. A digit,
        /// ',', '#', '*' or space opens the phone or credentials dialog that matches the row's
        /// format, where a digit seeds the dialog and space opens it with the stored values.
        /// </summary>
        private void fpReceiverConfiguration_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpReceiverConfiguration.ContextMenuStrip = null;
                vGetReceiverConfigSelections();
                if (iSelColCount_p == 1)
                {
                    eReportingFormat reportingFormat;
                    Point ptMenu = this.PointToClient(Cursor.Position);
                    ptMenu.X = this.PointToScreen(ptMenu).X;
                    ptMenu.Y = this.PointToScreen(ptMenu).Y;
                    switch (fpReceiverConfiguration_Sheet.ActiveColumn.Tag.ToString())
                    {
                        case "ReportingFormat":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                vValidateReportingFormatMenu();
                                fpReceiverConfiguration.ContextMenuStrip = cmReportingFormat;
                                cmReportingFormat.Show(ptMenu);
                            }
                            break;
                        case "Phone Number":
                            if (char.IsNumber(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '#' || e.KeyChar == '*' || e.KeyChar == ' ')
                            {
                                if (Enum.TryParse<eReportingFormat>(fpReceiverConfiguration_Sheet.Cells[fpReceiverConfiguration_Sheet.ActiveRowIndex, fpReceiverConfiguration_Sheet.ActiveColumnIndex - 1].Value.ToString(), out reportingFormat))
                                {
                                    if (reportingFormat == eReportingFormat.ALARMNET || reportingFormat == eReportingFormat.ALARMNET_CELLULAR)
                                    {
                                        if (e.KeyChar == ' ')
                                        {
                                            vSetAlarmNetCredentials(null);
                                        }
                                        else
                                        {
                                            vSetAlarmNetCredentials(e.KeyChar.ToString());
                                        }
                                    }
                                    else if (e.KeyChar == ' ')
                                    {
                                        vSetPhoneNo(null);
                                    }
                                    else
                                    {
                                        vSetPhoneNo(e.KeyChar.ToString());
                                    }
                                }
                                else if (e.KeyChar == ' ')
                                {
                                    vSetPhoneNo(null);
                                }
                                else
                                {
                                    vSetPhoneNo(e.KeyChar.ToString());
                                }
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

        /// <summary>
        /// Scales each visible column by the width ratio, with no scroll bar share and no leftover
        /// step.
        /// </summary>
        private void vResizeReceiverConfigurationSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                int iVisibleCols = 0;
                foreach (Column column in fpReceiverConfiguration_Sheet.Columns)
                {
                    if (column.Visible)
                    {
                        iVisibleCols++;
                    }
                }

                float fBaseWidth = Convert.ToSingle(htSpreadColWidth_p["fpReceiverConfiguration"]);
                if (fpReceiverConfiguration.Width >= fBaseWidth)
                {
                    fDx_p = fpReceiverConfiguration.Width / fBaseWidth;
                }
                else if (fpReceiverConfiguration.Width < fBaseWidth)
                {
                    fDx_p = fpReceiverConfiguration.Width / fBaseWidth;
                }

                foreach (Column column in fpReceiverConfiguration_Sheet.Columns)
                {
                    if (column.Visible)
                    {
                        column.Width = Convert.ToSingle(htSpreadColWidth_p[column.Tag.ToString()]) * fDx_p;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Keeps the two SIA buttons opposite. Unchecking legacy asks for confirmation, and Cancel
        /// checks it again; that nested change runs with bValidating_p false, so it asks nothing
        /// and only resyncs. The first change after vBindValues also skips the prompt, so a value
        /// pushed in by the new binding raises no question.
        /// </summary>
        private void rbSIALegacyReport_CheckedChanged(object sender, EventArgs e)
        {
            if (bValidating_p && !checkboxSIALegacyReport.Checked)
            {
                bValidating_p = false;
                if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_IFP2KCONFTEXT), clsLang.strGetValue(clsLang.SKSS_IFP2KCONFHDR), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    checkboxSIALegacyReport.Checked = true;
                }
            }
            checkboxSIAInPanel.Checked = !checkboxSIALegacyReport.Checked;
            // Armed after each pass so the user's next change to the legacy option is confirmed.
            bValidating_p = true;
        }

        /// <summary>
        /// Clears legacy when both are checked; that change runs the handler above, which may
        /// prompt.
        /// </summary>
        private void checkboxSIAInPanel_CheckedChanged(object sender, EventArgs e)
        {
            if (checkboxSIAInPanel.Checked && checkboxSIALegacyReport.Checked)
            {
                checkboxSIALegacyReport.Checked = false;
            }
        }

        #endregion

        #region Populating The DialerReporting Spread
        
        /// <summary>
        /// Binds DialerReporting sorted by panelId and filtered to the panels listed in the
        /// assignment sheet. A new BindingSource replaces the previous one on each load, and the
        /// communicator combo is synced afterwards.
        /// </summary>
        private void vPopulateDialerReportingSpread()
        {
            try
            {
                BindingSource dialerReportBindingSource = new BindingSource();
                dialerReportBindingSource.DataSource = PanelManager.currentPanel.OLDDSCONFIG;
                dialerReportBindingSource.DataMember = "DialerReporting";
                dialerReportBindingSource.Sort = "panelId ASC";
                String IDs = string.Empty;
                foreach (Row row in fpDialerAssignment_Sheet1.Rows)
                {
                    IDs = IDs + GetPanelIDDialerAssignment(row.Index).ToString() + ",";
                }
                // Removes the trailing comma, so rows for panels 1, 2 and 5 give the filter
                // "panelID IN ( 1,2,5 )".
                IDs = IDs.Trim(',');
                string filer = "panelID IN ( " + IDs + " )";
                dialerReportBindingSource.Filter = filer;

                // The columns map fields through the DataField names set in vBindValues, because
                // AutoGenerateColumns is off.
                fpDialerReporting_Sheet1.DataSource = dialerReportBindingSource;
                // The handler ignores its sender and arguments, so null values work here.
                fpDialerAssignment_SelectionChanged(null, new SelectionChangedEventArgs((SpreadView)null, (CellRange)null));
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns the selected panel IDs of one assignment column as a comma list for DataTable
        /// filters, for example "1,3", or an empty string when nothing is selected.
        /// </summary>
        private string GetListOfSelectedPanelID4DialerAssignment(int columIndex)
        {
            List<int> lispanelID = new List<int>();
            foreach (Cell cell in UILayerUtility.GetSelectedCells(fpDialerAssignment_Sheet1, columIndex))
            {
                lispanelID.Add(GetPanelIDDialerAssignment(cell.Row.Index));
            }
            return string.Join(",", lispanelID);
        }

        /// <summary>
        /// List version for the reporting sheet; repeats are kept, and callers remove them.
        /// </summary>
        private List<int> GetListOfSelectedPanelID4DialerReporting(int columIndex)
        {
            List<int> lispanelID = new List<int>();
            foreach (Cell cell in UILayerUtility.GetSelectedCells(fpDialerReporting_Sheet1, columIndex))
            {
                lispanelID.Add(SelectedPanelIDDialerReporting(cell.Row.Index));
            }
            return lispanelID;
        }

        #endregion

        #region Populating DialerAssigment spread First Column
        
        /// <summary>
        /// Binds DialerAssignment sorted by panelId and rebuilds the combo with "Multiple" at index
        /// 0, so row i becomes item i + 1. It then selects the first panel and rebuilds the
        /// receiver grid.
        /// </summary>
        private void vPopulateDialerAssignmentSpread()
        {
            try
            {
                BindingSource dialerAssignmentBindingSource = new BindingSource();
                dialerAssignmentBindingSource.DataSource = PanelManager.currentPanel.OLDDSCONFIG;
                dialerAssignmentBindingSource.DataMember = "DialerAssignment";
                dialerAssignmentBindingSource.Sort = "panelId ASC";

                fpDialerAssignment_Sheet1.DataSource = dialerAssignmentBindingSource;

                cmbPanelCommunicator.Items.Clear();
                cmbPanelCommunicator.Items.Add("Multiple");
                for (int i = 0; i < fpDialerAssignment_Sheet1.Rows.Count; i++)
                {
                    // The panel cell must parse as an integer here; a failure ends the combo fill
                    // and skips the grid rebuild.
                    int panleId = Convert.ToInt32(fpDialerAssignment_Sheet1.Cells[i, 0].Value.ToString());
                    cmbPanelCommunicator.Items.Add(panleId.ToString() + " - " + PanelManager.currentPanel.GetPanelName(panleId));
                }

                if (fpDialerAssignment_Sheet1.Rows.Count > 0)
                {
                    // The first panel is selected so that DialerAssignment_SelectionChanged has a
                    // panel to show.
                    fpDialerAssignment_Sheet1.Models.Selection.AddSelection(0, 0, 1, 1);
                }

                // The receiver grid is rebuilt after binding so that its rows follow the new panel
                // list.
                UpdateDialerDisplay();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }
        #endregion

        #region Populating Receiver Configuration Spread

        /// <summary>
        /// Only syncs the combo and label to the assignment selection; the grid rows come from
        /// UpdateDialerDisplay during the assignment load.
        /// </summary>
        private void vPopulateReceiverConfigurationSpread()
        {
            try
            {

                DialerAssignment_SelectionChanged();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        /// <summary>
        /// Fills an ALARMNET dialog with the stored city, central station and subscriber IDs of its
        /// receiver. A missing row throws and is logged, and the dialog keeps its old values.
        /// </summary>
        internal void GetAlrmNetConfig(Dialogs.frmAlarmNetConfig ofrmAlrmNet)
        {
            try
            {
                DataRow[] drArrPhoneNo_l = PanelManager.currentPanel.GetAlarmnetDialerConfig(ofrmAlrmNet.ReceiverId);
                ofrmAlrmNet.CityId = drArrPhoneNo_l[0]["cityId"].ToString();
                ofrmAlrmNet.CSId = drArrPhoneNo_l[0]["centralStationId"].ToString();
                ofrmAlrmNet.SubscriberId = drArrPhoneNo_l[0]["subscriberId"].ToString();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region Widget Intialization
        
        /// <summary>
        /// Maps each reporting column to its DataField and cell type, sets up the assignment and
        /// format columns, and binds the two SIA buttons' Checked property to the DialerConfig
        /// table.
        /// </summary>
        private void vBindValues()
        {
            try
            {
                this.fpDialerReporting_Sheet1.Columns["PanelNo"].DataField = "panelId";
                this.fpDialerReporting_Sheet1.Columns["PanelNo"].CellType = new PanelCellType(PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"]);

                this.fpDialerReporting_Sheet1.Columns["Alarm"].DataField = "reportAlarm";
                this.fpDialerReporting_Sheet1.Columns["Alarm"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                this.fpDialerReporting_Sheet1.Columns["Supervisory"].DataField = "reportSuper";
                this.fpDialerReporting_Sheet1.Columns["Supervisory"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                this.fpDialerReporting_Sheet1.Columns["Trouble"].DataField = "reportTrouble";
                this.fpDialerReporting_Sheet1.Columns["Trouble"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                this.fpDialerReporting_Sheet1.Columns["Primary Accnt No"].DataField = "primaryAccount";

                this.fpDialerReporting_Sheet1.Columns["Primary Receiver"].DataField = "primaryReceiver";
                this.fpDialerReporting_Sheet1.Columns["Primary Receiver"].CellType = new PrimaryReceiverCellType(objdsConfigDefaults_p);

                this.fpDialerReporting_Sheet1.Columns["PrimaryDialyTest"].DataField = "primaryDailyTest";
                this.fpDialerReporting_Sheet1.Columns["PrimaryDialyTest"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                this.fpDialerReporting_Sheet1.Columns["Secondary Accnt No"].DataField = "backupAccount";

                this.fpDialerReporting_Sheet1.Columns["Secondary Receiver"].DataField = "backupReceiver";
                this.fpDialerReporting_Sheet1.Columns["Secondary Receiver"].CellType = new SecondaryReceiverCellType(objdsConfigDefaults_p);

                this.fpDialerReporting_Sheet1.Columns["SecondaryDialyTest"].DataField = "backupDailyTest";
                this.fpDialerReporting_Sheet1.Columns["SecondaryDialyTest"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                this.fpDialerReporting_Sheet1.Columns["Report Events By"].DataField = "reportByPoint";
                this.fpDialerReporting_Sheet1.Columns["Report Events By"].CellType = new ReportEventsByCellType(objdsConfigDefaults_p);

                this.fpDialerAssignment_Sheet1.Columns["Panel #"].DataField = "panelId";
                this.fpDialerAssignment_Sheet1.Columns["Panel #"].CellType = new PanelCellType(PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"]);

                this.fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].DataField = "reportingFormat";
                this.fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].CellType = new ReportingFormatCellType(objdsConfigDefaults_p);

                // Re-arms the SIA skip because the bindings below can change the buttons.
                bValidating_p = false;

                // OnPropertyChanged pushes each click into the DataSet at once.
                this.checkboxSIAInPanel.DataBindings.Add(new Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "DialerConfig.SIAInPanelId", true, DataSourceUpdateMode.OnPropertyChanged));
                this.checkboxSIALegacyReport.DataBindings.Add(new Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "DialerConfig.SIAEnableLegacySupport", true, DataSourceUpdateMode.OnPropertyChanged));

            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Localises the headers and tooltips and builds the reporting sheet's two-row header.
        /// Columns 0 to 3 and column 10 span both header rows. Columns 4 to 6 and 7 to 9 each sit
        /// under a channel caption three columns wide, with their own captions in row 1.
        /// </summary>
        private void vInitValues()
        {
            try
            {
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                tpToolTip_p.SetToolTip(this.fpDialerAssignment, clsLang.strGetValue(clsLang.SKSS_DIALERTTIP));
                tpToolTip_p.SetToolTip(this.fpDialerReporting, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
                tpToolTip_p.SetToolTip(this.fpReceiverConfiguration, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
                // The arguments are (row, column, rowCount, columnCount), so (0, 0, 2, 1) joins
                // both header rows over column 0.
                this.fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 0, 2, 1);
                this.fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 1, 2, 1);
                this.fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 2, 2, 1);
                this.fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 3, 2, 1);

                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 0].Text = clsLang.strGetValue(clsLang.SKSS_PANELNUM);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 1].Text = clsLang.strGetValue(clsLang.SKSS_ALARM);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 2].Text = clsLang.strGetValue(clsLang.SKSS_SUPERVISORY);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 3].Text = clsLang.strGetValue(clsLang.SKSS_TROUBLE);

                // (0, 4, 1, 3) makes one header cell over columns 4 to 6.
                this.fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 4, 1, 3);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 4].Text = clsLang.strGetValue(clsLang.SKSS_PRIMARYREPCHANNEL);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 4].Text = clsLang.strGetValue(clsLang.SKSS_RECEIVER);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 5].Text = clsLang.strGetValue(clsLang.SKSS_ACCOUNTNUM);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 6].Text = clsLang.strGetValue(clsLang.SKSS_DAILYTEST);
                this.fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 7, 1, 3);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 7].Text = clsLang.strGetValue(clsLang.SKSS_BACKUPREPCHANNEL);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 7].Text = clsLang.strGetValue(clsLang.SKSS_RECEIVER);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 8].Text = clsLang.strGetValue(clsLang.SKSS_ACCOUNTNUM);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 9].Text = clsLang.strGetValue(clsLang.SKSS_DAILYTEST);
                this.fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 10, 2, 1);
                this.fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 10].Text = clsLang.strGetValue(clsLang.SKSS_REPORTBY);
                this.fpDialerAssignment_Sheet1.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_PANEL);

                this.fpReceiverConfiguration_Sheet.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_RECEIVER);
                this.fpReceiverConfiguration_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_REPORTINGFORMAT);
                this.fpReceiverConfiguration_Sheet.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_PHONENUM);
                this.checkboxSIAInPanel.Text = clsLang.strGetValue(clsLang.SKSS_INCPANELID);
                this.checkboxSIALegacyReport.Text = clsLang.strGetValue(clsLang.SKSS_ENABLESIAMOD);
                this.cmiAddDialerReport.Text = clsLang.strGetValue(clsLang.SKSS_ADDREPCHANNEL);
                this.cmiDelDialerReport.Text = clsLang.strGetValue(clsLang.SKSS_DELREPCHANNEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        /// <summary>
        /// Runs the three width calculations on every size change; each one returns early until the
        /// width table exists.
        /// </summary>
        private void pnlDialerConfig_Resize(object sender, EventArgs e)
        {
            vResizeSpread();
        }

        private void pnlDialerConfig_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.PanelDialerConfiguration);
        }

        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
        }

        private void pnlDialer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.PanelDialerConfigurationAssignment);
        }

        #region Dialer DataBind and Display

        /// <summary>
        /// Rebuilds the receiver grid from the configuration, four rows per assignment panel at row
        /// gridRow * 4 + offset. Example: gridRow 1, offset 2 and panel ID 5 give grid row 6 and
        /// receiver GetReceiverForPanelID(5, 3) = 19, named "Receiver 19 (Panel 5)". Column 2 shows
        /// the phone number, or the formatted credentials for an ALARMNET format with any
        /// credential set, and column 1 shows the format as an int.
        /// </summary>
        private void UpdateDialerDisplay()
        {
            if (!isUpdating)
            {
                isUpdating = true;

                int maxRows = fpDialerAssignment_Sheet1.RowCount * MaxReceivers;
                // Three panels need 12 rows; when the count already matches, the cells are
                // overwritten in place.
                if (fpReceiverConfiguration_Sheet.Rows.Count != maxRows)
                {
                    // May be adding a panel, so reset the rows
                    fpReceiverConfiguration_Sheet.Rows.Clear();
                    fpReceiverConfiguration_Sheet.Rows.Add(0, maxRows);
                }

                for (int gridRow = 0; gridRow < fpDialerAssignment_Sheet1.RowCount; gridRow++)
                {
                    int panelID = GetPanelIDDialerAssignment(gridRow);
                    for (int zeroBasedOffset = 0; zeroBasedOffset < MaxReceivers; zeroBasedOffset++)
                    {
                        // offset + 1 numbers a panel's receivers from 1, so panel 1 gets receivers
                        // 1 to 4.
                        int receiverID = GetReceiverForPanelID(panelID, zeroBasedOffset + 1);
                        int receiverNumber = (gridRow * MaxReceivers) + zeroBasedOffset;                        
                        // Each receiver needs a config row, or [0] throws.
                        DataRow[] phones = PanelManager.currentPanel.GetPhoneNumberConfig(receiverID);
                        fpReceiverConfiguration_Sheet.Cells[receiverNumber,0].Value = GetReceiverName(receiverID);
                        eReportingFormat reportingFormat;
                        Enum.TryParse<eReportingFormat>(phones[0]["reportingFormat"].ToString(), out reportingFormat);
                        if ((string.IsNullOrEmpty(phones[0]["cityId"].ToString()) &&
                            string.IsNullOrEmpty(phones[0]["centralStationId"].ToString()) &&
                            string.IsNullOrEmpty(phones[0]["subscriberId"].ToString())) ||
                            (reportingFormat != eReportingFormat.ALARMNET && reportingFormat != eReportingFormat.ALARMNET_CELLULAR))
                        {
                            fpReceiverConfiguration_Sheet.Cells[receiverNumber, 2].Value = phones[0]["phoneNumber"].ToString();
                        }
                        else
                        {
                            Dialogs.frmAlarmNetConfig ofrmAlrmNet = new Dialogs.frmAlarmNetConfig()
                            {
                                CityId = phones[0]["cityId"].ToString(),
                                CSId = phones[0]["centralStationId"].ToString(),
                                SubscriberId = phones[0]["subscriberId"].ToString()
                            };
                            fpReceiverConfiguration_Sheet.Cells[receiverNumber, 2].Value = vFormatAndDisplay(ofrmAlrmNet);
                        }

                        // Holds the numeric value, which the click and key handlers read back with
                        // Enum.TryParse.
                        fpReceiverConfiguration_Sheet.Cells[receiverNumber, 1].Value = Convert.ToInt32(phones[0]["reportingFormat"].ToString());
                    }
                }
                isUpdating = false;
            }
        }

        /// <summary>
        /// Produces "Receiver 5 (Panel 2)"; SelectedReceiverIDReceiverConfig and
        /// IsReceiverAlarmNetConfigured depend on this exact text.
        /// </summary>
        private static string GetReceiverName(int receiverID)
        {
            return "Receiver " + receiverID.ToString() + " (Panel " + PanelIDFromReceiver(receiverID).ToString() + ")";
        }

        /// <summary>
        /// Writes the chosen communicator into the "primary" column of each selected assignment
        /// panel, and does nothing while autoComboBox is set. It refuses, and resets the combo from
        /// the data, when no panel is selected or a selected panel already has a reporting channel.
        /// "Multiple" makes each panel its own communicator; any other item sets all of them to
        /// that panel's ID.
        /// </summary>
        private void cmbPanelCommunicator_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!autoComboBox)
                {
                    string Ids = GetListOfSelectedPanelID4DialerAssignment(0);
                    if (string.IsNullOrEmpty(Ids))
                    {
                        fpDialerAssignment_SelectionChanged(null, null);
                        return;
                    }

                    string filer = "panelID IN ( " + Ids + " )";
                    DataRow[] drArrminconfig_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerAssignment"].Select(filer);



                    // Refused because those reporting rows hold receivers picked from the current
                    // communicator's block.
                    if (PanelHasReportingSet(Ids))
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.CANNOTT_MODIF_PANEL_COMMINICATOR), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        fpDialerAssignment_SelectionChanged(null, null);
                        return;
                    }

                    if (cmbPanelCommunicator.SelectedIndex == 0)
                    {
                        foreach (DataRow dataRow in drArrminconfig_l)
                        {
                            dataRow["primary"] = dataRow["panelId"];
                        }
                    }
                    else
                    {
                        // The ID is the text before the '-', so "3 - name" gives 3.
                        int panelID = Convert.ToInt32(cmbPanelCommunicator.SelectedItem.ToString().Split('-')[0].Trim());
                        foreach (DataRow dataRow in drArrminconfig_l)
                        {
                            dataRow["primary"] = panelID;
                        }
                    }
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerAssignment"].AcceptChanges(); 
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpDialerAssignment_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DialerAssignment_SelectionChanged();

        }

        /// <summary>
        /// Shows the selected panel IDs in the label and mirrors their communicator in the combo.
        /// If the "primary" values differ, "Multiple" is selected; if they share one value, the
        /// item whose leading ID matches is selected. autoComboBox wraps each change made here so
        /// that the change handler does not write back.
        /// </summary>
        private void DialerAssignment_SelectionChanged()
        {
            try
            {
                
                string Ids = GetListOfSelectedPanelID4DialerAssignment(0);
                this.labelPanelCommunication.Text = clsLang.strGetValue(clsLang.PANLE_COMMUNICATOR_FOR_PANEL) + " [" + Ids + "]";
                string filer = "panelID IN ( " + Ids + " )";
                DataRow[] drArrminconfig_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["DialerAssignment"].Select(filer);

                // -1 means no row seen yet, and -2 means the selected rows differ.
                int oldIndex = -1;
                foreach (DataRow dataRow in drArrminconfig_l)
                {
                    if (oldIndex != -1 && oldIndex != Convert.ToInt32(dataRow["primary"].ToString()))
                    {
                        autoComboBox = true;
                        cmbPanelCommunicator.SelectedIndex = 0;
                        autoComboBox = false;
                        oldIndex = -2;
                        break;
                    }
                    oldIndex = Convert.ToInt32(dataRow["primary"].ToString());
                }

                if (oldIndex != -2 || oldIndex != -1)
                {
                    // Items from index 1 read "ID - name", and the one whose ID equals the shared
                    // communicator is selected.
                    for (int i = 1; i < cmbPanelCommunicator.Items.Count; i++)
                    {
                        if (Convert.ToInt32(cmbPanelCommunicator.Items[i].ToString().Split('-')[0].Trim()) == oldIndex)
                        {
                            autoComboBox = true;
                            cmbPanelCommunicator.SelectedIndex = i;
                            autoComboBox = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the context menus created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: the assignment spread on the left, with one column tagged "Panel
        /// #", and a horizontal split with the receiver spread, three columns and single selection,
        /// above the reporting spread, eleven columns and multi-range selection. It also adds the
        /// SIA buttons, the communicator combo and label and the context menus, then hooks up the
        /// handlers. The column Tags set here key the width table and the switch cases in the click
        /// and key handlers.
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
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle5 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle6 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle7 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle8 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType2 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin2 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer2 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer2 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle9 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle10 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle11 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle12 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType3 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin3 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer3 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer3 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer3 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.pnlDialer = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelPanelCommunication = new System.Windows.Forms.Label();
            this.cmbPanelCommunicator = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.fpReceiverConfiguration = new FarPoint.Win.Spread.FpSpread();
            this.fpReceiverConfiguration_Sheet = new FarPoint.Win.Spread.SheetView();
            this.fpDialerReporting = new FarPoint.Win.Spread.FpSpread();
            this.fpDialerReporting_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.checkboxSIALegacyReport = new System.Windows.Forms.RadioButton();
            this.checkboxSIAInPanel = new System.Windows.Forms.RadioButton();
            this.fpDialerAssignment = new FarPoint.Win.Spread.FpSpread();
            this.fpDialerAssignment_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.cmDialerYesNo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmReportEventBy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmPrimaryReceiver = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmSecondaryReceiver = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmReportingFormat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmDialerAssignment = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmDialerReporting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiAddDialerReport = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDelDialerReport = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDialer.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpReceiverConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpReceiverConfiguration_Sheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerReporting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerReporting_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerAssignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerAssignment_Sheet1)).BeginInit();
            this.cmDialerReporting.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDialer
            // 
            this.pnlDialer.AutoScroll = true;
            this.pnlDialer.BackColor = System.Drawing.SystemColors.Window;
            this.pnlDialer.Controls.Add(this.flowLayoutPanel1);
            this.pnlDialer.Controls.Add(this.splitContainer1);
            this.pnlDialer.Controls.Add(this.checkboxSIALegacyReport);
            this.pnlDialer.Controls.Add(this.checkboxSIAInPanel);
            this.pnlDialer.Controls.Add(this.fpDialerAssignment);
            this.pnlDialer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDialer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pnlDialer.Location = new System.Drawing.Point(0, 0);
            this.pnlDialer.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDialer.Name = "pnlDialer";
            this.pnlDialer.Size = new System.Drawing.Size(1168, 591);
            this.pnlDialer.TabIndex = 24;
            this.pnlDialer.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlDialer_HelpRequested);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.cmbPanelCommunicator);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(279, 26);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(567, 38);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.labelPanelCommunication);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.MinimumSize = new System.Drawing.Size(267, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(267, 23);
            this.panel1.TabIndex = 14;
            // 
            // labelPanelCommunication
            // 
            this.labelPanelCommunication.AutoSize = true;
            this.labelPanelCommunication.Location = new System.Drawing.Point(5, 6);
            this.labelPanelCommunication.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPanelCommunication.Name = "labelPanelCommunication";
            this.labelPanelCommunication.Size = new System.Drawing.Size(236, 17);
            this.labelPanelCommunication.TabIndex = 12;
            this.labelPanelCommunication.Text = "Panel Communicator For Panel(s) [] ";
            // 
            // cmbPanelCommunicator
            // 
            this.cmbPanelCommunicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPanelCommunicator.FormattingEnabled = true;
            this.cmbPanelCommunicator.Location = new System.Drawing.Point(279, 4);
            this.cmbPanelCommunicator.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPanelCommunicator.Name = "cmbPanelCommunicator";
            this.cmbPanelCommunicator.Size = new System.Drawing.Size(225, 24);
            this.cmbPanelCommunicator.TabIndex = 13;
            this.cmbPanelCommunicator.SelectedIndexChanged += new System.EventHandler(this.cmbPanelCommunicator_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(280, 64);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.fpReceiverConfiguration);
            this.splitContainer1.Panel2.Controls.Add(this.fpDialerReporting);
            this.splitContainer1.Size = new System.Drawing.Size(884, 516);
            this.splitContainer1.SplitterDistance = 267;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 11;
            // 
            // fpReceiverConfiguration
            // 
            this.fpReceiverConfiguration.AccessibleDescription = "fpReceiverConfiguration, Sheet1, Row 0, Column 1, ";
            this.fpReceiverConfiguration.BackColor = System.Drawing.Color.Black;
            this.fpReceiverConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpReceiverConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpReceiverConfiguration.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpReceiverConfiguration.Location = new System.Drawing.Point(0, 0);
            this.fpReceiverConfiguration.Margin = new System.Windows.Forms.Padding(4);
            this.fpReceiverConfiguration.Name = "fpReceiverConfiguration";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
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
            this.fpReceiverConfiguration.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpReceiverConfiguration.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpReceiverConfiguration.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpReceiverConfiguration.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpReceiverConfiguration_Sheet});
            this.fpReceiverConfiguration.Size = new System.Drawing.Size(884, 267);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
            spreadSkin1.FocusRenderer = enhancedFocusIndicatorRenderer1;
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "MySkin";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle2;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpReceiverConfiguration.Skin = spreadSkin1;
            this.fpReceiverConfiguration.TabIndex = 5;
            this.fpReceiverConfiguration.TitleInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.fpReceiverConfiguration.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpReceiverConfiguration.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpReceiverConfiguration_CellClick);
            this.fpReceiverConfiguration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpReceiverConfiguration_KeyPress);
            // 
            // fpReceiverConfiguration_Sheet
            // 
            this.fpReceiverConfiguration_Sheet.Reset();
            this.fpReceiverConfiguration_Sheet.SheetName = "Sheet1";
            this.fpReceiverConfiguration_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpReceiverConfiguration_Sheet.ColumnCount = 3;
            this.fpReceiverConfiguration_Sheet.RowCount = 0;
            this.fpReceiverConfiguration_Sheet.ActiveColumnIndex = -1;
            this.fpReceiverConfiguration_Sheet.ActiveRowIndex = -1;
            this.fpReceiverConfiguration_Sheet.AllowGroup = true;
            this.fpReceiverConfiguration_Sheet.AutoGenerateColumns = false;
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Cells.Get(0, 0).Value = "Receiver";
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Reporting Format";
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "Phone Number";
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpReceiverConfiguration_Sheet.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpReceiverConfiguration_Sheet.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).Label = "Receiver";
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).Locked = true;
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).Tag = "Receiver";
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).Width = 75F;
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).Label = "Reporting Format";
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).Locked = true;
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).Tag = "ReportingFormat";
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).Width = 184F;
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).BackColor = System.Drawing.Color.White;
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).Label = "Phone Number";
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).Locked = true;
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).Tag = "Phone Number";
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).Width = 150F;
            this.fpReceiverConfiguration_Sheet.DataAutoCellTypes = false;
            this.fpReceiverConfiguration_Sheet.DataAutoHeadings = false;
            this.fpReceiverConfiguration_Sheet.DataAutoSizeColumns = false;
            this.fpReceiverConfiguration_Sheet.DefaultStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.fpReceiverConfiguration_Sheet.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpReceiverConfiguration_Sheet.DefaultStyle.Parent = "DataAreaDefault";
            this.fpReceiverConfiguration_Sheet.LockForeColor = System.Drawing.Color.Black;
            this.fpReceiverConfiguration_Sheet.RowHeader.Columns.Default.Resizable = false;
            this.fpReceiverConfiguration_Sheet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpReceiverConfiguration_Sheet.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpReceiverConfiguration_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpReceiverConfiguration_Sheet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpReceiverConfiguration_Sheet.RowHeader.Visible = false;
            this.fpReceiverConfiguration_Sheet.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpReceiverConfiguration_Sheet.SelectionForeColor = System.Drawing.Color.Black;
            this.fpReceiverConfiguration_Sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.fpReceiverConfiguration_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            // 
            // fpDialerReporting
            // 
            this.fpDialerReporting.AccessibleDescription = "fpDialerReporting, Sheet1, Row 0, Column 0, ";
            this.fpDialerReporting.BackColor = System.Drawing.Color.Black;
            this.fpDialerReporting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpDialerReporting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpDialerReporting.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpDialerReporting.Location = new System.Drawing.Point(0, 0);
            this.fpDialerReporting.Margin = new System.Windows.Forms.Padding(4);
            this.fpDialerReporting.Name = "fpDialerReporting";
            namedStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle5.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle5.Locked = false;
            namedStyle5.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle5.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle6.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle6.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle6.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle7.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle7.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle7.Renderer = enhancedCornerRenderer2;
            namedStyle7.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle8.BackColor = System.Drawing.SystemColors.Window;
            namedStyle8.CellType = generalCellType2;
            namedStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle8.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle8.Renderer = generalCellType2;
            this.fpDialerReporting.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle5,
            namedStyle6,
            namedStyle7,
            namedStyle8});
            this.fpDialerReporting.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpDialerReporting.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpDialerReporting.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpDialerReporting_Sheet1});
            this.fpDialerReporting.Size = new System.Drawing.Size(884, 244);
            spreadSkin2.ColumnHeaderDefaultStyle = namedStyle5;
            spreadSkin2.CornerDefaultStyle = namedStyle7;
            spreadSkin2.DefaultStyle = namedStyle8;
            spreadSkin2.FocusRenderer = enhancedFocusIndicatorRenderer2;
            enhancedInterfaceRenderer2.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer2.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer2.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer2.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer2.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer2.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer2.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin2.InterfaceRenderer = enhancedInterfaceRenderer2;
            spreadSkin2.Name = "MySkin";
            spreadSkin2.RowHeaderDefaultStyle = namedStyle6;
            spreadSkin2.ScrollBarRenderer = enhancedScrollBarRenderer2;
            spreadSkin2.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpDialerReporting.Skin = spreadSkin2;
            this.fpDialerReporting.TabIndex = 4;
            this.fpDialerReporting.TabStrip.ButtonPolicy = FarPoint.Win.Spread.TabStripButtonPolicy.Never;
            this.fpDialerReporting.TabStripPlacement = FarPoint.Win.Spread.TabStripPlacement.Top;
            this.fpDialerReporting.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpDialerReporting.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpDialerReporting_CellClick);
            this.fpDialerReporting.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpDialerReporting_KeyPress);
            this.fpDialerReporting.SetActiveViewport(0, -1, -1);
            // 
            // fpDialerReporting_Sheet1
            // 
            this.fpDialerReporting_Sheet1.Reset();
            this.fpDialerReporting_Sheet1.SheetName = "Sheet1";
            this.fpDialerReporting_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpDialerReporting_Sheet1.ColumnCount = 11;
            this.fpDialerReporting_Sheet1.ColumnHeader.RowCount = 2;
            this.fpDialerReporting_Sheet1.RowCount = 0;
            this.fpDialerReporting_Sheet1.ActiveColumnIndex = -1;
            this.fpDialerReporting_Sheet1.ActiveRowIndex = -1;
            this.fpDialerReporting_Sheet1.AutoCalculation = false;
            this.fpDialerReporting_Sheet1.AutoGenerateColumns = false;
            this.fpDialerReporting_Sheet1.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpDialerReporting_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = "Panel #";
            this.fpDialerReporting_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpDialerReporting_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpDialerReporting_Sheet1.ColumnHeader.Rows.Get(1).Height = 31F;
            this.fpDialerReporting_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(0).Label = "Panel #";
            this.fpDialerReporting_Sheet1.Columns.Get(0).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(0).Tag = "PanelNo";
            this.fpDialerReporting_Sheet1.Columns.Get(0).Width = 50F;
            this.fpDialerReporting_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(1).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(1).Tag = "Alarm";
            this.fpDialerReporting_Sheet1.Columns.Get(1).Width = 50F;
            this.fpDialerReporting_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(2).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(2).Tag = "Supervisory";
            this.fpDialerReporting_Sheet1.Columns.Get(2).Width = 50F;
            this.fpDialerReporting_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(3).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(3).Tag = "Trouble";
            this.fpDialerReporting_Sheet1.Columns.Get(3).Width = 50F;
            this.fpDialerReporting_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(4).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(4).Tag = "Primary Receiver";
            this.fpDialerReporting_Sheet1.Columns.Get(4).Width = 40F;
            this.fpDialerReporting_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(5).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(5).Tag = "Primary Accnt No";
            this.fpDialerReporting_Sheet1.Columns.Get(5).Width = 40F;
            this.fpDialerReporting_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(6).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(6).Tag = "PrimaryDialyTest";
            this.fpDialerReporting_Sheet1.Columns.Get(6).Width = 40F;
            this.fpDialerReporting_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(7).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(7).Tag = "Secondary Receiver";
            this.fpDialerReporting_Sheet1.Columns.Get(7).Width = 40F;
            this.fpDialerReporting_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(8).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(8).Tag = "Secondary Accnt No";
            this.fpDialerReporting_Sheet1.Columns.Get(8).Width = 40F;
            this.fpDialerReporting_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(9).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(9).Tag = "SecondaryDialyTest";
            this.fpDialerReporting_Sheet1.Columns.Get(9).Width = 40F;
            this.fpDialerReporting_Sheet1.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(10).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(10).Tag = "Report Events By";
            this.fpDialerReporting_Sheet1.DataAutoCellTypes = false;
            this.fpDialerReporting_Sheet1.DataAutoHeadings = false;
            this.fpDialerReporting_Sheet1.DataAutoSizeColumns = false;
            this.fpDialerReporting_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpDialerReporting_Sheet1.RowHeader.Visible = false;
            this.fpDialerReporting_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpDialerReporting_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.fpDialerReporting_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpDialerReporting_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            // 
            // checkboxSIALegacyReport
            // 
            this.checkboxSIALegacyReport.AutoEllipsis = true;
            this.checkboxSIALegacyReport.Location = new System.Drawing.Point(280, 4);
            this.checkboxSIALegacyReport.Margin = new System.Windows.Forms.Padding(4);
            this.checkboxSIALegacyReport.Name = "checkboxSIALegacyReport";
            this.checkboxSIALegacyReport.Size = new System.Drawing.Size(263, 23);
            this.checkboxSIALegacyReport.TabIndex = 10;
            this.checkboxSIALegacyReport.Text = "Enable SIA pi Modifier";
            this.checkboxSIALegacyReport.UseVisualStyleBackColor = true;
            this.checkboxSIALegacyReport.CheckedChanged += new System.EventHandler(this.rbSIALegacyReport_CheckedChanged);
            // 
            // checkboxSIAInPanel
            // 
            this.checkboxSIAInPanel.AutoEllipsis = true;
            this.checkboxSIAInPanel.Location = new System.Drawing.Point(9, 4);
            this.checkboxSIAInPanel.Margin = new System.Windows.Forms.Padding(4);
            this.checkboxSIAInPanel.Name = "checkboxSIAInPanel";
            this.checkboxSIAInPanel.Size = new System.Drawing.Size(263, 23);
            this.checkboxSIAInPanel.TabIndex = 6;
            this.checkboxSIAInPanel.Text = "Include Panel ID in SIA Reporting";
            this.checkboxSIAInPanel.UseVisualStyleBackColor = true;
            this.checkboxSIAInPanel.CheckedChanged += new System.EventHandler(this.checkboxSIAInPanel_CheckedChanged);
            // 
            // fpDialerAssignment
            // 
            this.fpDialerAssignment.AccessibleDescription = "fpDialerAssignment, Dialer Assignment";
            this.fpDialerAssignment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.fpDialerAssignment.BackColor = System.Drawing.Color.White;
            this.fpDialerAssignment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpDialerAssignment.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpDialerAssignment.Location = new System.Drawing.Point(9, 34);
            this.fpDialerAssignment.Margin = new System.Windows.Forms.Padding(4);
            this.fpDialerAssignment.Name = "fpDialerAssignment";
            namedStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle9.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle9.Locked = false;
            namedStyle9.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle9.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle10.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle10.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle10.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle11.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle11.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle11.Renderer = enhancedCornerRenderer3;
            namedStyle11.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle12.BackColor = System.Drawing.SystemColors.Window;
            namedStyle12.CellType = generalCellType3;
            namedStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle12.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle12.Renderer = generalCellType3;
            this.fpDialerAssignment.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle9,
            namedStyle10,
            namedStyle11,
            namedStyle12});
            this.fpDialerAssignment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpDialerAssignment.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpDialerAssignment.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpDialerAssignment_Sheet1});
            this.fpDialerAssignment.Size = new System.Drawing.Size(262, 545);
            spreadSkin3.ColumnHeaderDefaultStyle = namedStyle9;
            spreadSkin3.CornerDefaultStyle = namedStyle11;
            spreadSkin3.DefaultStyle = namedStyle12;
            spreadSkin3.FocusRenderer = enhancedFocusIndicatorRenderer3;
            enhancedInterfaceRenderer3.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer3.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer3.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer3.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer3.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer3.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer3.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin3.InterfaceRenderer = enhancedInterfaceRenderer3;
            spreadSkin3.Name = "MySkin";
            spreadSkin3.RowHeaderDefaultStyle = namedStyle10;
            spreadSkin3.ScrollBarRenderer = enhancedScrollBarRenderer3;
            spreadSkin3.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpDialerAssignment.Skin = spreadSkin3;
            this.fpDialerAssignment.TabIndex = 3;
            this.fpDialerAssignment.TabStripPlacement = FarPoint.Win.Spread.TabStripPlacement.Top;
            this.fpDialerAssignment.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpDialerAssignment.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.fpDialerAssignment_SelectionChanged);
            this.fpDialerAssignment.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpDialerAssignment_CellClick);
            this.fpDialerAssignment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpDialerAssignment_KeyPress);
            this.fpDialerAssignment.SetActiveViewport(0, -1, -1);
            // 
            // fpDialerAssignment_Sheet1
            // 
            this.fpDialerAssignment_Sheet1.Reset();
            this.fpDialerAssignment_Sheet1.SheetName = "Dialer Assignment";
            this.fpDialerAssignment_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpDialerAssignment_Sheet1.ColumnCount = 1;
            this.fpDialerAssignment_Sheet1.RowCount = 0;
            this.fpDialerAssignment_Sheet1.ActiveColumnIndex = -1;
            this.fpDialerAssignment_Sheet1.ActiveRowIndex = -1;
            this.fpDialerAssignment_Sheet1.AutoGenerateColumns = false;
            this.fpDialerAssignment_Sheet1.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpDialerAssignment_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Panel";
            this.fpDialerAssignment_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpDialerAssignment_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpDialerAssignment_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpDialerAssignment_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpDialerAssignment_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerAssignment_Sheet1.Columns.Get(0).Label = "Panel";
            this.fpDialerAssignment_Sheet1.Columns.Get(0).Locked = true;
            this.fpDialerAssignment_Sheet1.Columns.Get(0).Tag = "Panel #";
            this.fpDialerAssignment_Sheet1.Columns.Get(0).Width = 195F;
            this.fpDialerAssignment_Sheet1.DataAutoCellTypes = false;
            this.fpDialerAssignment_Sheet1.DataAutoHeadings = false;
            this.fpDialerAssignment_Sheet1.DataAutoSizeColumns = false;
            this.fpDialerAssignment_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.fpDialerAssignment_Sheet1.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpDialerAssignment_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpDialerAssignment_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpDialerAssignment_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpDialerAssignment_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpDialerAssignment_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpDialerAssignment_Sheet1.RowHeader.Visible = false;
            this.fpDialerAssignment_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpDialerAssignment_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.fpDialerAssignment_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpDialerAssignment_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            // 
            // cmDialerYesNo
            // 
            this.cmDialerYesNo.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmDialerYesNo.Name = "cmDialerYesNo";
            this.cmDialerYesNo.Size = new System.Drawing.Size(61, 4);
            this.cmDialerYesNo.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmDialerYesNo_ItemClicked);
            // 
            // cmReportEventBy
            // 
            this.cmReportEventBy.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmReportEventBy.Name = "cmReportEventBy";
            this.cmReportEventBy.Size = new System.Drawing.Size(61, 4);
            this.cmReportEventBy.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmReportEventBy_ItemClicked);
            // 
            // cmPrimaryReceiver
            // 
            this.cmPrimaryReceiver.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmPrimaryReceiver.Name = "cmPrimaryReceiver";
            this.cmPrimaryReceiver.Size = new System.Drawing.Size(61, 4);
            this.cmPrimaryReceiver.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmPrimaryReceiver_ItemClicked);
            // 
            // cmSecondaryReceiver
            // 
            this.cmSecondaryReceiver.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmSecondaryReceiver.Name = "cmSecondaryReceiver";
            this.cmSecondaryReceiver.Size = new System.Drawing.Size(61, 4);
            this.cmSecondaryReceiver.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmSecondaryReceiver_ItemClicked);
            // 
            // cmReportingFormat
            // 
            this.cmReportingFormat.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmReportingFormat.Name = "contextMenuStrip1";
            this.cmReportingFormat.Size = new System.Drawing.Size(61, 4);
            this.cmReportingFormat.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmReportingFormat_ItemClicked);
            // 
            // cmDialerAssignment
            // 
            this.cmDialerAssignment.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmDialerAssignment.Name = "cmDialerAssignment";
            this.cmDialerAssignment.Size = new System.Drawing.Size(61, 4);
            this.cmDialerAssignment.Opening += new System.ComponentModel.CancelEventHandler(this.cmDialerAssignment_Opening);
            this.cmDialerAssignment.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmDialerAssignment_ItemClicked);
            // 
            // cmDialerReporting
            // 
            this.cmDialerReporting.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmDialerReporting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiAddDialerReport,
            this.cmiDelDialerReport});
            this.cmDialerReporting.Name = "cmDialerReporting";
            this.cmDialerReporting.Size = new System.Drawing.Size(268, 52);
            // 
            // cmiAddDialerReport
            // 
            this.cmiAddDialerReport.Name = "cmiAddDialerReport";
            this.cmiAddDialerReport.Size = new System.Drawing.Size(267, 24);
            this.cmiAddDialerReport.Text = "Add New Reporting Channel";
            this.cmiAddDialerReport.DropDownOpening += new System.EventHandler(this.cmiAddDialerReport_DropDownOpening);
            this.cmiAddDialerReport.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmiAddDialerReport_DropDownItemClicked);
            // 
            // cmiDelDialerReport
            // 
            this.cmiDelDialerReport.Name = "cmiDelDialerReport";
            this.cmiDelDialerReport.Size = new System.Drawing.Size(267, 24);
            this.cmiDelDialerReport.Text = "Delete Reporting Channel";
            this.cmiDelDialerReport.Click += new System.EventHandler(this.cmiDelDialerReport_Click);
            // 
            // pnlDialerConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlDialer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlDialerConfig";
            this.Size = new System.Drawing.Size(1168, 591);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlDialerConfig_HelpRequested);
            this.Resize += new System.EventHandler(this.pnlDialerConfig_Resize);
            this.pnlDialer.ResumeLayout(false);
            this.pnlDialer.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpReceiverConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpReceiverConfiguration_Sheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerReporting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerReporting_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerAssignment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerAssignment_Sheet1)).EndInit();
            this.cmDialerReporting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlDialer;
        private FarPoint.Win.Spread.FpSpread fpReceiverConfiguration;
        private FarPoint.Win.Spread.SheetView fpReceiverConfiguration_Sheet;
        private FarPoint.Win.Spread.FpSpread fpDialerReporting;
        /// <summary>
        /// Code indexes these cells by number: 0 panel, 1 to 3 alarm, supervisory and trouble, 4 to
        /// 6 primary receiver, account and daily test, 7 to 9 the backup set, 10 report events by.
        /// </summary>
        private FarPoint.Win.Spread.SheetView fpDialerReporting_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpDialerAssignment;
        private FarPoint.Win.Spread.SheetView fpDialerAssignment_Sheet1;
        private System.Windows.Forms.ContextMenuStrip cmDialerYesNo;
        private System.Windows.Forms.ContextMenuStrip cmReportEventBy;
        /// <summary>
        /// The item index doubles as the receiver ID in populateReceiverMenu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmPrimaryReceiver;
        private System.Windows.Forms.ContextMenuStrip cmSecondaryReceiver;
        /// <summary>
        /// Items follow the order fillContextMenu added them; vValidateReportingFormatMenu treats
        /// item i as Reporting_Format row i and handles the last item separately.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmReportingFormat;
        private System.Windows.Forms.ContextMenuStrip cmDialerAssignment;
        private System.Windows.Forms.ContextMenuStrip cmDialerReporting;
        private System.Windows.Forms.ToolStripMenuItem cmiAddDialerReport;
        private System.Windows.Forms.ToolStripMenuItem cmiDelDialerReport;
        /// <summary>
        /// Bound to DialerConfig.SIAEnableLegacySupport in vBindValues.
        /// </summary>
        private System.Windows.Forms.RadioButton checkboxSIALegacyReport;
        /// <summary>
        /// Bound to DialerConfig.SIAInPanelId in vBindValues.
        /// </summary>
        private System.Windows.Forms.RadioButton checkboxSIAInPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Shows the selected panel IDs in brackets after a localised caption.
        /// </summary>
        private System.Windows.Forms.Label labelPanelCommunication;
        /// <summary>
        /// Item 0 is "Multiple", followed by one "ID - name" item for each assignment row.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPanelCommunicator;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;

        #endregion
    }
}
