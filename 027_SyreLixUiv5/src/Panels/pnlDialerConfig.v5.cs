/*
 * Drives the dialer configuration panel by binding three grids and two check boxes to tables of
 * the parent's configuration data set. Right-clicks and key presses are turned into context-menu
 * or dialog edits that are written into the bound cells. Setup runs in order: constructor (labels,
 * tooltips, header spans), vSetConfigObject (column bindings, menus, baseline widths), then
 * vPopulateValues (data sources). Each click or key handler first records the grid selection into
 * shared fields, and the menu handlers then apply the chosen value to those recorded cells.
 */
namespace SyreLix.Ui.v5.Panels
{
    #region UsingDirectives
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using FarPoint.Win;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.Model;
    using FarPoint.Win.Spread.CellType;

    using SyreLix.Dal.v5.Schemas;
    using SyreLix.Ui.v5.Forms;
    using SyreLix.Ui.v5.UserControls;
    using SyreLix.Ui.v5.Dialogs;
    using SyreLix.Utility;
    using SyreLix.Lang;
    using SyreLix.Shared;
    #endregion
    /// <summary>
    /// Class for Dialer Configuration Panel.
    /// </summary>
    public partial class pnlDialerConfig : UserControl
    {
        #region Member Variables

        /// <summary>
        /// Set true only when vSetConfigObject reaches its last step without an exception.
        /// </summary>
        public bool bIsInitialized_f;

        /// <summary>
        /// bValidSel_p holds the result of the most recent bIsValidDialerSelection call, and
        /// cmDialerYesNo_ItemClicked uses it to pick how a Yes/No value is spread over the
        /// selection. bValidating_p is cleared before the check box bindings are added and set at
        /// the end of each CheckedChanged, so the first change after binding is not confirmed.
        /// </summary>
        private bool bValidSel_p, bValidating_p;
        /// <summary>
        /// Defaults object that supplies menu item lists and is passed into the custom cell types.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Panel ID last passed to vPopulateValues.
        /// </summary>
        private byte byteSelPanelID_p;
        /// <summary>
        /// Parent control; its dsConfiguration_f holds every table this panel reads and writes, so
        /// it must be set through vSetConfigObject before any handler runs.
        /// </summary>
        private uc6820 frmParent_p;
        /// <summary>
        /// Scratch lists that each menu fill method recreates. They are parallel: index i of
        /// lststrItems_p is the menu text and index i of lststrItemData_p is the value stored in
        /// the item's Tag.
        /// </summary>
        private List<string> lststrItemData_p, lststrItems_p;

        /// <summary>
        /// Selection ranges from the last GetSelections call on whichever grid was last clicked or
        /// typed into; the three grids share this one array.
        /// </summary>
        private CellRange[] acrArr_p;
        /// <summary>
        /// iSelColCount_p is 0 for no selection, 1 when every range sits in the active column only,
        /// and -1 when a range spans several columns or starts elsewhere. iSelCol_p is the active
        /// column index. iSelRowCount_p and iRow_p are scratch values for walking one range.
        /// </summary>
        private int iSelRowCount_p, iRow_p, iSelColCount_p, iSelCol_p;
        /// <summary>
        /// Row indexes of the current selection, sorted ascending by the selection methods;
        /// overlapping ranges can leave the same index in more than once.
        /// </summary>
        private List<int> lstiSelRow_p;

        /// <summary>
        /// Designer widths keyed by grid name and by column Tag. It stays null until
        /// vSetConfigObject runs, and every resize method returns early while it is null.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        /// <summary>
        /// Scale factor last computed by whichever resize method ran most recently.
        /// </summary>
        private float fDx_p;

        /// <summary>
        /// One tooltip component shared by all three grids.
        /// </summary>
        private ToolTip tpToolTip_p = new ToolTip();
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public pnlDialerConfig()
        {
            // InitializeComponent must come first, because vInitValues writes labels and header
            // spans into the controls it creates.
            InitializeComponent();
            // Only language text, tooltips and header spans are set here; no data is bound until
            // vSetConfigObject and vPopulateValues are called.
            vInitValues();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Public Method to Apply the skin.
        /// </summary>
        /// <param name="_spSkin">SpreadSkin object.</param>
        public void vApplySkin(SpreadSkin _spSkin)
        {
            // One try block covers all three grids. If applying the skin to one grid throws, the
            // grids after it keep their current skin and the exception is only logged.
            try
            {
                _spSkin.Apply(fpDialerAssignment);
                _spSkin.Apply(fpDialerReporting);
                _spSkin.Apply(fpReceiverConfiguration);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Public Method to set the Configuration object and parent.
        /// </summary>
        /// <param name="_dsDefaults">Configuration object</param>
        /// <param name="_frmParent">Parent UserControl</param>
        public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _frmParent)
        {
            try
            {
                // Both references are stored before vBindValues and vFillContextMenu, since those
                // two read the defaults object and the parent's data set.
                objdsConfigDefaults_p = _dsDefaults;
                frmParent_p = _frmParent;

                // Column data fields and cell types are assigned before the menus are filled.
                vBindValues();
                vFillContextMenu();

                // A fresh table is built on each call, so Hashtable.Add does not meet duplicate
                // keys. Resize events that fired before this point returned early because the
                // field was still null.
                htSpreadColWidth_p = new Hashtable();

                // Grid entries are keyed by control name and column entries by the column's Tag.
                // The resize loops look widths up by colLoop.Tag, so each visible column's Tag
                // needs an entry here.
                htSpreadColWidth_p.Add("fpDialerReporting", fpDialerReporting.Width);
                htSpreadColWidth_p.Add("PanelNo", fpDialerReporting_Sheet1.Columns["PanelNo"].Width);
                htSpreadColWidth_p.Add("Alarm", fpDialerReporting_Sheet1.Columns["Alarm"].Width);
                htSpreadColWidth_p.Add("Supervisory", fpDialerReporting_Sheet1.Columns["Supervisory"].Width);
                htSpreadColWidth_p.Add("Trouble", fpDialerReporting_Sheet1.Columns["Trouble"].Width);
                htSpreadColWidth_p.Add("Primary Accnt No", fpDialerReporting_Sheet1.Columns["Primary Accnt No"].Width);
                htSpreadColWidth_p.Add("Primary Receiver", fpDialerReporting_Sheet1.Columns["Primary Receiver"].Width);
                htSpreadColWidth_p.Add("PrimaryDialyTest", fpDialerReporting_Sheet1.Columns["PrimaryDialyTest"].Width);
                htSpreadColWidth_p.Add("Secondary Accnt No", fpDialerReporting_Sheet1.Columns["Secondary Accnt No"].Width);
                htSpreadColWidth_p.Add("Secondary Receiver", fpDialerReporting_Sheet1.Columns["Secondary Receiver"].Width);
                htSpreadColWidth_p.Add("SecondaryDialyTest", fpDialerReporting_Sheet1.Columns["SecondaryDialyTest"].Width);
                htSpreadColWidth_p.Add("Report Events By", fpDialerReporting_Sheet1.Columns["Report Events By"].Width);

                // The key "Primary " keeps its trailing space to match the designer Tag of the
                // assignment grid's second column exactly.
                htSpreadColWidth_p.Add("fpDialerAssignment", fpDialerAssignment.Width);
                htSpreadColWidth_p.Add("Panel #", fpDialerAssignment_Sheet1.Columns["Panel #"].Width);
                htSpreadColWidth_p.Add("Primary ", fpDialerAssignment_Sheet1.Columns["Primary "].Width);
                htSpreadColWidth_p.Add("Backup", fpDialerAssignment_Sheet1.Columns["Backup"].Width);

                // Receiver-grid keys follow the column Tags, for example "ReportingFormat", not
                // the header text "Reporting Format".
                htSpreadColWidth_p.Add("fpReceiverConfiguration", fpReceiverConfiguration.Width);
                htSpreadColWidth_p.Add("Receiver", fpReceiverConfiguration_Sheet.Columns["Receiver"].Width);
                htSpreadColWidth_p.Add("Phone Number", fpReceiverConfiguration_Sheet.Columns["Phone Number"].Width);
                htSpreadColWidth_p.Add("ReportingFormat", fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].Width);

                // Skipped if any earlier step threw, because the catch only logs the exception.
                bIsInitialized_f = true;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Public Method to Resize the spread when control is loaded.
        /// </summary>
        /// <param name="_dsDefaults">Configuration object</param>
        public void vInitConfig(dsConfigDefaults _dsDefaults)
        {
            // Only the defaults object is replaced; the parent and the stored baseline widths stay
            // as they were. Each resize call does nothing until vSetConfigObject has stored the
            // baselines.
            objdsConfigDefaults_p = _dsDefaults;
            vResizeDialerAssignmentSpread();
            vResizeDialerReportingSpread();
            vResizeReceiverConfigurationSpread();
        }

        /// <summary>
        /// Public method to Resize the spread when the control is resized.
        /// </summary>
        public void vResizeSpread()
        {
            try
            {
                // Each resize method catches and logs its own exceptions, so a failure in one grid
                // does not stop the other two from resizing.
                vResizeDialerAssignmentSpread();
                vResizeDialerReportingSpread();
                vResizeReceiverConfigurationSpread();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Public Method to Populate articles.
        /// </summary>
        /// <param name="_bytePanelID">Selected panel ID.</param>
        public void vPopulateValues(byte _bytePanelID)
        {
            try
            {
                // Stored for later reference; the three grids are rebound to whole tables, not
                // filtered to this panel.
                byteSelPanelID_p = _bytePanelID;
                // Each populate call creates a new BindingSource and replaces the previous data
                // source of its sheet.
                vPopulateDialerReportingSpread();
                vPopulateDialerAssignmentSpread();
                vPopulateReceiverConfigurationSpread();

                // CellClick needs a cell under the pointer, so an empty reporting grid would
                // otherwise offer no menu. Attaching the add/delete menu here lets a right-click
                // on the empty grid add the first channel.
                if (fpDialerReporting.ActiveSheet.Rows.Count == 0)
                {
                    fpDialerReporting.ContextMenuStrip = cmDialerReporting;
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
       }

        #endregion

        #region Private Methods

        #region Methods - Context menu population
        /// <summary>
        /// Private Method to fill the context menu.
        /// </summary>
        private void vFillContextMenu()
        {
            try
            {
                // The Yes/No, report-by, receiver and format menus are filled once from here. The
                // add-channel submenu is also rebuilt on every DropDownOpening.
                vFillDailyTextMenu();
                vFillReportEventsByMenu();
                vFillReceiverMenu();
                vFillReportingFormatMenu();
                vPopulateDialerReportingContextMenu();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to fill the context menu for Daily Test.
        /// </summary>
        private void vFillDailyTextMenu()
        {
            try
            {
                // New lists on every call, so items from an earlier fill method do not leak into
                // this menu.
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                // Fill_Yes_No fills both lists by reference, with matching indexes for text and
                // value.
                objdsConfigDefaults_p.Fill_Yes_No(ref lststrItemData_p, ref lststrItems_p);

                ToolStripMenuItem item;

                for (int i = 0; i < lststrItems_p.Count; i++)
                {
                    // Item name is "cmi" plus the display text.
                    string s = "cmi" + lststrItems_p[i];

                    item = new ToolStripMenuItem();
                    item.Name = s;
                    item.Text = lststrItems_p[i];
                    // The Tag value, not the text, is what the item-click handlers write into the
                    // grid cells.
                    item.Tag = lststrItemData_p[i];
                    cmDialerYesNo.Items.Add(item);
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to fill the context menu for ReportEvents By.
        /// </summary>
        private void vFillReportEventsByMenu()
        {
            try
            {
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                // The display text becomes Text and the paired value becomes Tag;
                // cmReportEventBy_ItemClicked writes that Tag into the selected cells.
                objdsConfigDefaults_p.Fill_Report_Events_By(ref lststrItemData_p, ref lststrItems_p);
                {
                    ToolStripMenuItem item;

                    for (int i = 0; i < lststrItems_p.Count; i++)
                    {
                        string s = "cmi" + lststrItems_p[i];

                        item = new ToolStripMenuItem();
                        item.Name = s;
                        item.Text = lststrItems_p[i];
                        item.Tag = lststrItemData_p[i];
                        cmReportEventBy.Items.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to fill the context menu for Primary and Secondary receivers. 
        /// </summary>
        private void vFillReceiverMenu()
        {
            try
            {
                #region Primary Receiver
                // Primary and secondary menus each have their own try, so a failure while filling
                // the primary list still lets the secondary list be filled.
                try
                {
                    lststrItemData_p = new List<string>();
                    lststrItems_p = new List<string>();
                    // vValidatePrimaryReceiverMenu later indexes Items[0] to Items[3], so this
                    // list is expected to produce at least four items in receiverId order.
                    objdsConfigDefaults_p.Fill_Primary_Receiver(ref lststrItemData_p, ref lststrItems_p);

                    {
                        ToolStripMenuItem item;

                        for (int i = 0; i < lststrItems_p.Count; i++)
                        {
                            string s = "cmi" + lststrItems_p[i];

                            item = new ToolStripMenuItem();
                            item.Name = s;
                            item.Text = lststrItems_p[i];
                            item.Tag = lststrItemData_p[i];
                            cmPrimaryReceiver.Items.Add(item);
                        }
                    }

                }
                catch (Exception e)
                {
                    clsLogger.LogMessageToFile(e);
                }
                #endregion

                #region Secondary Receiver
                try
                {
                    lststrItemData_p = new List<string>();
                    lststrItems_p = new List<string>();
                    // Same shape as the primary list; vValidateSecondaryReceiverMenu also indexes
                    // Items[0] to Items[3] of this menu.
                    objdsConfigDefaults_p.Fill_Secondary_Receiver(ref lststrItemData_p, ref lststrItems_p);
                    {
                        ToolStripMenuItem item;

                        for (int i = 0; i < lststrItems_p.Count; i++)
                        {
                            string s = "cmi" + lststrItems_p[i];

                            item = new ToolStripMenuItem();
                            item.Name = s;
                            item.Text = lststrItems_p[i];
                            item.Tag = lststrItemData_p[i];
                            cmSecondaryReceiver.Items.Add(item);
                        }
                    }
                }
                catch (Exception e)
                {
                    clsLogger.LogMessageToFile(e);
                }
                #endregion
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to fill the context menu for Reporting Format.
        /// </summary>
        private void vFillReportingFormatMenu()
        {
            try
            {
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();

                // vValidateReportingFormatMenu indexes Items[4] of this menu, so the format list
                // is expected to produce at least five entries.
                objdsConfigDefaults_p.Fill_Reporting_Format(ref lststrItemData_p, ref lststrItems_p);
                {
                    ToolStripMenuItem item;

                    for (int i = 0; i < lststrItems_p.Count; i++)
                    {
                        string s = "cmi" + lststrItems_p[i];

                        item = new ToolStripMenuItem();
                        item.Name = s;
                        item.Text = lststrItems_p[i];
                        item.Tag = lststrItemData_p[i];
                        cmReportingFormat.Items.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to fill the drop down menu for adding a Dialer Reporting channel.
        /// </summary>
        private void vPopulateDialerReportingContextMenu()
        {
            try
            {
                // Cleared and rebuilt because the enabled state of each entry depends on how many
                // DialerReporting rows exist at the moment.
                cmiAddDialerReport.DropDownItems.Clear();
                string _strSelect = string.Empty;
                byte _bytePanelID = 0;
                DataRow[] _drsReports;
                // An empty filter selects every NetworkMember row, and the sort string orders the
                // entries by ascending panelId.
                DataRow[] _drPanels = frmParent_p.dsConfiguration_f.Tables["NetworkMember"].Select("", "panelId ASC");

                // First entry is the "all panels" choice. Tag 0 is what
                // cmiAddDialerReport_DropDownItemClicked treats as "add a channel to every panel".
                ToolStripMenuItem _TSMI = new ToolStripMenuItem();
                _TSMI.Text = clsLang.strGetValue(clsLang.SKSS_ALL);
                _TSMI.Tag = 0;
                // The all-panels entry is disabled only when the row count equals
                // CONFIG_DIALER_MAX_REPORTING minus one. With a limit constant M, it greys out
                // once the table holds exactly M - 1 rows.
                if (frmParent_p.dsConfiguration_f.Tables["DialerReporting"].Rows.Count ==
                    Convert.ToByte(BrasaNo.DsConfig.eMinMaxMiscConstants.CONFIG_DIALER_MAX_REPORTING - 1))
                {
                    _TSMI.Enabled = false;
                }
                cmiAddDialerReport.DropDownItems.Add(_TSMI);

                foreach (DataRow _dr in _drPanels)
                {
                    try
                    {
                        // Convert.ToByte throws for a panelId above 255 or a non-numeric value;
                        // the per-row try logs that and skips only this panel's entry.
                        _bytePanelID = Convert.ToByte(_dr["panelId"]);
                        _TSMI = new ToolStripMenuItem();
                        // Text is "id - name"; the byte panel ID goes in Tag for the click
                        // handler.
                        _TSMI.Text = _bytePanelID.ToString() + " - " + _dr["name"].ToString();
                        _TSMI.Tag = _bytePanelID;

                        // Counts this panel's existing reporting channels.
                        _strSelect = "panelId = " + _bytePanelID;
                        _drsReports = frmParent_p.dsConfiguration_f.Tables["DialerReporting"].Select(_strSelect);

                        // A panel entry stays enabled only while the panel has fewer rows than the
                        // per-panel limit and the whole table has fewer than the overall limit
                        // minus one. With a per-panel limit P, a panel that already has P rows is
                        // greyed out even when the table total is low.
                        if (_drsReports.Length < Convert.ToByte(BrasaNo.DsConfig.eMinMaxMiscConstants.CONFIG_DIALER_MAX_REPORTING_FOR_SINGLE_PANEL)
                            && frmParent_p.dsConfiguration_f.Tables["DialerReporting"].Rows.Count <
                            Convert.ToByte(BrasaNo.DsConfig.eMinMaxMiscConstants.CONFIG_DIALER_MAX_REPORTING - 1))
                        {
                            _TSMI.Enabled = true;
                        }
                        else
                        {
                            _TSMI.Enabled = false;
                        }
                        cmiAddDialerReport.DropDownItems.Add(_TSMI);
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        #endregion
        #region Methods - Spread population

        /// <summary>
        /// Private Method to Populate Dialer Reporting spread
        /// </summary>
        private void vPopulateDialerReportingSpread()
        {
            try
            {
                // The BindingSource points at the DialerReporting table of the parent data set and
                // sorts it by panelId, so rows show grouped by panel.
                BindingSource _bindsrc = new BindingSource();
                _bindsrc.DataSource = frmParent_p.dsConfiguration_f;
                _bindsrc.DataMember = "DialerReporting";
                _bindsrc.Sort = "panelId ASC";
                fpDialerReporting_Sheet1.DataSource = _bindsrc;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to Populate Dialer Assignment spread.
        /// </summary>
        private void vPopulateDialerAssignmentSpread()
        {
            try
            {
                // Same binding pattern on DialerAssignment. The Panel # and Primary columns get
                // their data through the data fields set in vBindValues.
                BindingSource _bindsrc = new BindingSource();
                _bindsrc.DataSource = frmParent_p.dsConfiguration_f;
                _bindsrc.DataMember = "DialerAssignment";
                _bindsrc.Sort = "panelId ASC";

                fpDialerAssignment_Sheet1.DataSource = _bindsrc;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to Populate Receiver configuration spread.
        /// </summary>
        private void vPopulateReceiverConfigurationSpread()
        {
            try
            {
                // Receivers are sorted by receiverId. vValidateReportingFormatMenu treats a sheet
                // row index as a receiver value, so the display order matters.
                BindingSource _bindsrc = new BindingSource();
                _bindsrc.DataSource = frmParent_p.dsConfiguration_f;
                _bindsrc.DataMember = "DialerReceiver";
                _bindsrc.Sort = "receiverId ASC";

                fpReceiverConfiguration_Sheet.DataSource = _bindsrc;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        #endregion

        #region Methods - Bind and initialize spread

        /// <summary>
        /// Private Method to bind values to spreads.
        /// </summary>
        private void vBindValues()
        {
            try
            {
                // Columns are looked up by the same strings the designer placed in their Tag.
                // DataField names the data table column that each grid column shows and edits.
                fpDialerReporting_Sheet1.Columns["PanelNo"].DataField = "panelId";

                // The panel cell type is built from the NetworkMember table, which holds panel IDs
                // and names.
                fpDialerReporting_Sheet1.Columns["PanelNo"].CellType = new PanelCellType
                    (frmParent_p.dsConfiguration_f.Tables["NetworkMember"]);

                // Alarm, Supervisory, Trouble and both daily-test columns share the Yes/No cell
                // type built from the defaults, matching the values the Yes/No menu writes.
                fpDialerReporting_Sheet1.Columns["Alarm"].DataField = "reportAlarm";
                fpDialerReporting_Sheet1.Columns["Alarm"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                fpDialerReporting_Sheet1.Columns["Supervisory"].DataField = "reportSuper";
                fpDialerReporting_Sheet1.Columns["Supervisory"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                fpDialerReporting_Sheet1.Columns["Trouble"].DataField = "reportTrouble";
                fpDialerReporting_Sheet1.Columns["Trouble"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                // Account-number columns get only a data field; their values are entered through
                // the frmIP dialog in vSetAccountNo, not through a menu.
                fpDialerReporting_Sheet1.Columns["Primary Accnt No"].DataField = "primaryAccount";

                fpDialerReporting_Sheet1.Columns["Primary Receiver"].DataField = "primaryReceiver";
                fpDialerReporting_Sheet1.Columns["Primary Receiver"].CellType = new PrimaryReceiverCellType(objdsConfigDefaults_p);

                fpDialerReporting_Sheet1.Columns["PrimaryDialyTest"].DataField = "primaryDailyTest";
                fpDialerReporting_Sheet1.Columns["PrimaryDialyTest"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                fpDialerReporting_Sheet1.Columns["Secondary Accnt No"].DataField = "backupAccount";

                fpDialerReporting_Sheet1.Columns["Secondary Receiver"].DataField = "backupReceiver";
                fpDialerReporting_Sheet1.Columns["Secondary Receiver"].CellType = new SecondaryReceiverCellType(objdsConfigDefaults_p);

                fpDialerReporting_Sheet1.Columns["SecondaryDialyTest"].DataField = "backupDailyTest";
                fpDialerReporting_Sheet1.Columns["SecondaryDialyTest"].CellType = new YesNoCellType(objdsConfigDefaults_p);

                fpDialerReporting_Sheet1.Columns["Report Events By"].DataField = "reportByPoint";
                fpDialerReporting_Sheet1.Columns["Report Events By"].CellType = new ReportEventsByCellType(objdsConfigDefaults_p);

                // Both visible assignment columns use panel cell types over NetworkMember. The
                // hidden Backup column gets no data field here.
                fpDialerAssignment_Sheet1.Columns["Panel #"].DataField = "panelId";
                fpDialerAssignment_Sheet1.Columns["Panel #"].CellType =
                    new PanelCellType(frmParent_p.dsConfiguration_f.Tables["NetworkMember"]);

                fpDialerAssignment_Sheet1.Columns["Primary "].DataField = "primary";
                fpDialerAssignment_Sheet1.Columns["Primary "].CellType =
                    new PanelCellType(frmParent_p.dsConfiguration_f.Tables["NetworkMember"]);

                // The Receiver column is left unbound; its four row labels are set in vInitValues.
                fpReceiverConfiguration_Sheet.Columns["Phone Number"].DataField = "phoneNumber";

                fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].DataField = "reportingFormat";
                fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].CellType = new ReportingFormatCellType(objdsConfigDefaults_p);

                // Cleared so the CheckedChanged raised while the bindings push their first values
                // does not show the confirmation box.
                bValidating_p = false;
                // Formatting is enabled, and OnPropertyChanged writes every toggle back to
                // DialerConfig.SIAInPanelId at once, not only on validation.
                checkboxSIAInPanel.DataBindings.Add(new Binding("Checked", frmParent_p.dsConfiguration_f,
                    "DialerConfig.SIAInPanelId", true, DataSourceUpdateMode.OnPropertyChanged));

                // CheckedChanged on this box also sets the other box to the opposite state.
                checkboxSIALegacyReport.DataBindings.Add(new Binding("Checked", frmParent_p.dsConfiguration_f,
                    "DialerConfig.SIAEnableLegacySupport", true, DataSourceUpdateMode.OnPropertyChanged));

            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to initialize the spreads.
        /// </summary>
        private void vInitValues()
        {
            try
            {
                // Tooltip timing in milliseconds: it appears after 1 s, stays up for 5 s, and
                // takes 0.5 s to reappear when the pointer moves to another grid.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;

                tpToolTip_p.SetToolTip(fpDialerAssignment, clsLang.strGetValue(clsLang.SKSS_DIALERTTIP));
                tpToolTip_p.SetToolTip(fpDialerReporting, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
                tpToolTip_p.SetToolTip(fpReceiverConfiguration, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));

                // The reporting header has two rows. Span (row 0, column c, 2 rows, 1 column)
                // merges both header rows for Panel, Alarm, Supervisory and Trouble, so each of
                // those captions fills the full header height.
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 0, 2, 1);
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 1, 2, 1);
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 2, 2, 1);
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 3, 2, 1);

                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 0].Text = clsLang.strGetValue(clsLang.SKSS_PANELNUM);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 1].Text = clsLang.strGetValue(clsLang.SKSS_ALARM);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 2].Text = clsLang.strGetValue(clsLang.SKSS_SUPERVISORY);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 3].Text = clsLang.strGetValue(clsLang.SKSS_TROUBLE);

                // Span (0, 4, 1, 3) joins three top-row cells into one group caption over primary
                // account, receiver and daily test; the second header row names each of the three.
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 4, 1, 3);

                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 4].Text = clsLang.strGetValue(clsLang.SKSS_PRIMARYREPCHANNEL);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 4].Text = clsLang.strGetValue(clsLang.SKSS_ACCOUNTNUM);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 5].Text = clsLang.strGetValue(clsLang.SKSS_RECEIVER);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 6].Text = clsLang.strGetValue(clsLang.SKSS_DAILYTEST);

                // Same grouping for the backup channel over columns 7 to 9.
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 7, 1, 3);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 7].Text = clsLang.strGetValue(clsLang.SKSS_BACKUPREPCHANNEL);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 7].Text = clsLang.strGetValue(clsLang.SKSS_ACCOUNTNUM);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 8].Text = clsLang.strGetValue(clsLang.SKSS_RECEIVER);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 9].Text = clsLang.strGetValue(clsLang.SKSS_DAILYTEST);
                // Report-by spans both header rows like the first four columns.
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 10, 2, 1);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 10].Text = clsLang.strGetValue(clsLang.SKSS_REPORTBY);

                // Assignment columns get localized labels; the hidden third column keeps the fixed
                // text "Secondary".
                fpDialerAssignment_Sheet1.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_PANEL);
                fpDialerAssignment_Sheet1.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_PANELDIALER);
                fpDialerAssignment_Sheet1.Columns.Get(2).Label = "Secondary";

                fpReceiverConfiguration_Sheet.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_RECEIVER);
                fpReceiverConfiguration_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_PHONENUM);
                fpReceiverConfiguration_Sheet.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_REPORTINGFORMAT);

                // The receiver grid has four fixed rows, and their first-column text is set here
                // from the language table.
                fpReceiverConfiguration_Sheet.Cells.Get(0, 0).Value = clsLang.strGetValue(clsLang.SKSS_RECEIVER1);
                fpReceiverConfiguration_Sheet.Cells.Get(1, 0).Value = clsLang.strGetValue(clsLang.SKSS_RECEIVER2);
                fpReceiverConfiguration_Sheet.Cells.Get(2, 0).Value = clsLang.strGetValue(clsLang.SKSS_RECEIVER3);
                fpReceiverConfiguration_Sheet.Cells.Get(3, 0).Value = clsLang.strGetValue(clsLang.SKSS_RECEIVER4);

                checkboxSIAInPanel.Text = clsLang.strGetValue(clsLang.SKSS_INCPANELID);
                checkboxSIALegacyReport.Text = clsLang.strGetValue(clsLang.SKSS_ENABLESIAMOD);

                // Add/delete menu text is localized here, replacing the designer text.
                cmiAddDialerReport.Text = clsLang.strGetValue(clsLang.SKSS_ADDREPCHANNEL);
                cmiDelDialerReport.Text = clsLang.strGetValue(clsLang.SKSS_DELREPCHANNEL);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        #endregion

        #region Methods - All Controls

        #region Events - All controls
        private void pnlDialerConfig_Resize(object sender, EventArgs e)
        {
            // Every size change of the user control rescales all three grids.
            vResizeSpread();
        }

        private void pnlDialerConfig_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help on the outer control opens the dialer panel topic; the inner panel uses a
            // different topic.
            ShowHelp(clsSharedProp.eSKSSHelpIds.KSSDIALER_CONFIG_PANEL_ID);
        }
        #endregion
        #region Context Menu
        private void cmDialerYesNo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // When bValidSel_p is false, the value goes into the active column of each listed row.
            // When it is true, every cell of every selected range is written, which covers
            // multi-column picks across Alarm, Supervisory and Trouble.
            if(!bValidSel_p)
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
            else if (bValidSel_p)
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

        private void cmReportEventBy_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The clicked item's Tag, filled from the defaults lists, is written as is into
                // the selected cells.
                vSetReportEventsByCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmPrimaryReceiver_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Receiver items already disabled by vValidatePrimaryReceiverMenu cannot be
                // clicked, so only enabled receivers reach this call.
                vSetPrimaryReceiverCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmSecondaryReceiver_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetSecondaryReceiverCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #endregion

        #region Methods - Dialer Reporting
        #region Events - Dialer Reporting
        private void cmiAddDialerReport_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                // Rebuilt on each opening so the enabled state reflects the current row counts,
                // including rows added or deleted since the last opening.
                vPopulateDialerReportingContextMenu();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiDelDialerReport_Click(object sender, EventArgs e)
        {
            try
            {
                int _iRow = 0;

                // Rows are removed from the highest index down, so deleting one row does not shift
                // the indexes still to be removed. With [1, 3], row 3 goes first, then row 1; in
                // the other order the old row 3 would have moved to index 2.
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    // Skips a repeated index. For [2, 2, 5]: i = 3 removes 5; i = 2 compares 5
                    // with 2 and removes 2; i = 1 finds list[1] equal to list[0] and skips. The
                    // first pass skips the check because i equals Count.
                    if (i < lstiSelRow_p.Count && lstiSelRow_p[i] == lstiSelRow_p[i - 1])
                    {
                        continue;
                    }
                    _iRow = lstiSelRow_p[i - 1];
                    fpDialerReporting_Sheet1.RemoveRows(_iRow, 1);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiAddDialerReport_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Tag is 0 for the all-panels entry and the panel's byte ID otherwise. The conversion
            // sits outside the try, so a bad Tag is not caught here.
            byte _bytepanelID = Convert.ToByte(e.ClickedItem.Tag);
            try
            {
                // With panel 0, a channel is requested for every panel in ascending ID order, and
                // a negative return from AddReportTableEntry means the entry was refused.
                if (_bytepanelID == 0)
                {
                    DataRow[] _drPanels = frmParent_p.dsConfiguration_f.Tables["NetworkMember"].Select(
                        "", "panelId ASC");
                    foreach (DataRow _dr in _drPanels)
                    {
                        _bytepanelID = Convert.ToByte(_dr["panelId"]);
                        DataRow[] _drs = frmParent_p.dsConfiguration_f.Tables["DialerReporting"].Select
                            ("panelId = " + _bytepanelID);
                        if (frmParent_p.dsConfiguration_f.AddReportTableEntry(_bytepanelID) < 0 )
                        {
                            string _strMessage = clsLang.strGetValue(clsLang.SKSS_ADDCHANNELERROR);
                            // The localized message has two placeholders: %d gets the overall
                            // limit minus one and %s the per-panel limit. One error box is shown
                            // for each panel that was refused.
                            _strMessage = _strMessage.Replace("%d", Convert.ToByte(BrasaNo.DsConfig.eMinMaxMiscConstants.CONFIG_DIALER_MAX_REPORTING - 1).ToString() );
                            _strMessage = _strMessage.Replace("%s", Convert.ToByte(BrasaNo.DsConfig.eMinMaxMiscConstants.CONFIG_DIALER_MAX_REPORTING_FOR_SINGLE_PANEL).ToString());
                            MessageBox.Show(_strMessage, clsLang.strGetValue(clsLang.SKSS_ADDCHANNEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    if (frmParent_p.dsConfiguration_f.AddReportTableEntry(_bytepanelID) < 0)
                    {
                        string _strMessage = clsLang.strGetValue(clsLang.SKSS_ADDCHANNELERROR);
                        _strMessage = _strMessage.Replace("%d", Convert.ToByte(BrasaNo.DsConfig.eMinMaxMiscConstants.CONFIG_DIALER_MAX_REPORTING - 1).ToString() );
                        _strMessage = _strMessage.Replace("%s", Convert.ToByte(BrasaNo.DsConfig.eMinMaxMiscConstants.CONFIG_DIALER_MAX_REPORTING_FOR_SINGLE_PANEL).ToString());
                        MessageBox.Show(_strMessage, clsLang.strGetValue(clsLang.SKSS_ADDCHANNEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Resizing runs after rows are added so that the new rows use the scaled column
                // widths before the grid repaints.
                vResizeDialerReportingSpread();
                fpDialerReporting.Refresh();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpDialerReporting_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // Any earlier menu is detached first, so a left click or a click on an unhandled
                // column offers no leftover menu.
                fpDialerReporting.ContextMenuStrip = null;

                if (e.Button == MouseButtons.Right)
                {
                    // A right-click outside the current selection moves the active cell there. A
                    // right-click inside it keeps a multi-cell selection intact for the menu.
                    if (!fpDialerReporting_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpDialerReporting_Sheet1.SetActiveCell(e.Row, e.Column);
                    }

                    vGetDialerReportingSelections();
                    // 0 also falls in here. With no ranges and no active row, iSelCol_p stays 0,
                    // which is the PanelNo column, so the add/delete menu is attached.
                    if (iSelColCount_p == 1 || iSelColCount_p == 0)
                    {
                        switch (fpDialerReporting_Sheet1.Columns[iSelCol_p].Tag.ToString())
                        {
                            case "PanelNo":
                                fpDialerReporting.ContextMenuStrip = cmDialerReporting;
                                break;
                            case "Alarm":
                            case "Supervisory":
                            case "Trouble":
                            case "PrimaryDialyTest":
                            case "SecondaryDialyTest":
                                fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                break;
                            case "Primary Accnt No":
                            case "Secondary Accnt No":
                                // Account columns open the input dialog at once instead of
                                // attaching a menu.
                                vSetAccountNo(null);
                                break;
                            case "Primary Receiver":
                                // Receivers are enabled or disabled before the menu is attached,
                                // so the state is current when it opens.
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
                            default:
                                break;
                        }
                    }
                    else if ((iSelColCount_p == -1) && bIsValidDialerSelection())
                    {
                        fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                    }
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        private void fpDialerReporting_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // As on click, the previous menu is detached before a new one may be attached and
                // shown.
                fpDialerReporting.ContextMenuStrip = null;

                vGetDialerReportingSelections();
                // Client conversion followed by screen conversion on the same control returns the
                // cursor's screen position, so the menu opens at the mouse pointer rather than at
                // the active cell.
                Point _ptClick = PointToClient(Cursor.Position);
                _ptClick.X = PointToScreen(_ptClick).X;
                _ptClick.Y = PointToScreen(_ptClick).Y;
                // Unlike CellClick, a count of 0 does nothing on a key press; only an exact single
                // column or a multi-column selection opens a menu.
                if (iSelColCount_p == 1)
                {
                    switch (fpDialerReporting_Sheet1.ActiveColumn.Tag.ToString())
                    {
                        case "PanelNo":
                            // Letters or space open the menu; digits and other keys are ignored in
                            // this column.
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpDialerReporting.ContextMenuStrip = cmDialerReporting;
                                cmDialerReporting.Show(_ptClick);
                            }
                            break;
                        case "Alarm":
                        case "Supervisory":
                        case "Trouble":
                        case "PrimaryDialyTest":
                        case "SecondaryDialyTest":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                cmDialerYesNo.Show(_ptClick);
                            }
                            break;
                        case "Primary Accnt No":
                        case "Secondary Accnt No":
                            // A digit opens the dialog already holding that digit, and space opens
                            // it with the cell's current value.
                            if (char.IsNumber(e.KeyChar))
                            {
                                vSetAccountNo(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                vSetAccountNo(null);
                            }
                            break;
                        case "Primary Receiver":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                vValidatePrimaryReceiverMenu();
                                fpDialerReporting.ContextMenuStrip = cmPrimaryReceiver;
                                cmPrimaryReceiver.Show(_ptClick);
                            }
                            break;
                        case "Secondary Receiver":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                vValidateSecondaryReceiverMenu();
                                fpDialerReporting.ContextMenuStrip = cmSecondaryReceiver;
                                cmSecondaryReceiver.Show(_ptClick);
                            }
                            break;
                        case "Report Events By":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpDialerReporting.ContextMenuStrip = cmReportEventBy;
                                cmReportEventBy.Show(_ptClick);
                            }
                            break;
                        default:
                            break;
                    }
                }
                else if (iSelColCount_p == -1)
                {
                    // The multi-column check runs only after a letter or space, so other keys
                    // never change bValidSel_p.
                    if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                    {
                        if (bIsValidDialerSelection())
                        {
                            fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                            cmDialerYesNo.Show(_ptClick);
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }
        #endregion

        #region Methods - Spread functions

        /// <summary>
        /// Private Method to Resize the Dialer Reporting Spread.
        /// </summary>
        private void vResizeDialerReportingSpread()
        {
            try
            {
                // Resize events fire while the control is built, before vSetConfigObject stores
                // the baselines, and this early return makes those calls do nothing.
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fScroll = 0;
                int _iVisibleCols = 0;
                float fTotalWidth = 0;

                // Visible columns are counted so the vertical scroll bar's width can be shared
                // evenly between them.
                foreach (Column colLoop in fpDialerReporting_Sheet1.Columns)
                {
                    if (colLoop.Visible == true)
                    {
                        _iVisibleCols++;
                    }
                }

                // fDx_p is the current width divided by the stored one. A grid at 1281 against its
                // stored 854 gives 1.5, and one at 427 gives 0.5, so the columns widen or narrow
                // with the grid. A width of 0 gives 0, not an exception.
                if (fpDialerReporting.Width >= Convert.ToSingle(htSpreadColWidth_p["fpDialerReporting"]))
                {
                    fDx_p = (float)fpDialerReporting.Width / Convert.ToSingle(htSpreadColWidth_p["fpDialerReporting"]);
                }
                else if (fpDialerReporting.Width < Convert.ToSingle(htSpreadColWidth_p["fpDialerReporting"]))
                {
                    fDx_p = (float)fpDialerReporting.Width / Convert.ToSingle(htSpreadColWidth_p["fpDialerReporting"]);
                }

                // fScroll is the scroll bar width divided among the visible columns. A 17-pixel
                // bar over 11 columns takes about 1.55 pixels off each column.
                if (fpDialerReporting.VerticalScrollBar.Size.Width > 0)
                {
                    fScroll = Convert.ToSingle(fpDialerReporting.VerticalScrollBar.Size.Width) / _iVisibleCols;
                }

                foreach (Column colLoop in fpDialerReporting_Sheet1.Columns)
                {
                    if (colLoop.Visible == true)
                    {
                        // New width is the stored width times fDx_p minus the scroll share.
                        // PanelNo at 75 with fDx_p 1.5 and a share of 1.55 becomes 110.95.
                        colLoop.Width = Convert.ToSingle(htSpreadColWidth_p[colLoop.Tag.ToString()]) * fDx_p - fScroll;
                        fTotalWidth += colLoop.Width;
                    }
                }

                // The last column absorbs what scaling left over: grid width minus scroll bar
                // width minus the column total minus 2. At width 854, no scroll bar and a total of
                // 850, it grows by 2 pixels so the columns fill the grid. The total already
                // includes this column.
                Column colCategory = fpDialerReporting_Sheet1.Columns["Report Events By"];
                float _fCategoryWidth = colCategory.Width;
                float _fTempWidth = fpDialerReporting.Width;

                colCategory.Width = _fCategoryWidth + (Convert.ToSingle(_fTempWidth - (fpDialerReporting.VerticalScrollBar.Size.Width + fTotalWidth) - 2));

            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to retrieve the cell selection of the Dialer Reporting spread.
        /// </summary>
        private void vGetDialerReportingSelections()
        {
            // Called outside the try, so an exception from GetSelections itself is not caught
            // here.
            acrArr_p = fpDialerReporting_Sheet1.GetSelections();
            try
            {
                if (acrArr_p != null)
                {
                    int _iRow = 0;

                    // All selection fields are reset on every call, so stale rows from another
                    // grid never carry over.
                    iSelColCount_p = 0;
                    iSelCol_p = 0;
                    lstiSelRow_p = new List<int>();

                    if (acrArr_p.Length != 0)
                    {
                        // The active column is the reference; each range must start there.
                        iSelCol_p = fpDialerReporting_Sheet1.ActiveColumnIndex;

                        // A range starting in another column sets -1 and stops the scan. A range
                        // starting on the active column but wider than one column sets -1 and the
                        // scan goes on, so a later single-column range on that column sets 1
                        // again.
                        for (int i = 0; i < acrArr_p.Length; i++)
                        {
                            if (acrArr_p[i].Column == iSelCol_p)
                            {
                                if (acrArr_p[i].ColumnCount > 1)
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

                        // Unlike the other two selection methods, this one builds the row list
                        // even when the count is -1, and the delete handler relies on it for
                        // whole-row removal.
                        for (int i = 0; i < acrArr_p.Length; i++)
                        {
                            iSelRowCount_p = acrArr_p[i].RowCount;
                            iRow_p = acrArr_p[i].Row;

                            // A whole-column selection comes back as Row -1 and RowCount -1 and is
                            // widened to every row. A range with Row 2 and RowCount 3 adds 2, 3
                            // and 4.
                            if (acrArr_p[i].Row == -1 && acrArr_p[i].RowCount == -1)
                            {
                                iSelRowCount_p = fpDialerReporting_Sheet1.RowCount;
                                iRow_p = 0;
                            }

                            _iRow = iRow_p;

                            for (; _iRow < (iRow_p + iSelRowCount_p); _iRow++)
                            {
                                lstiSelRow_p.Add(_iRow);
                            }
                        }
                        // Sorted ascending so the reverse loops in the delete and set methods go
                        // from the highest row down. Duplicates from overlapping ranges are kept.
                        lstiSelRow_p.Sort();
                    }
                    else if (fpDialerReporting_Sheet1.ActiveRow != null)
                    {
                        iSelColCount_p = 1;
                        iSelCol_p = fpDialerReporting_Sheet1.ActiveColumnIndex;
                        lstiSelRow_p.Add(fpDialerReporting_Sheet1.ActiveRowIndex);
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to set the value of the cell raising the value in an array.
        /// </summary>
        /// <param name="_objVal">Raising object.</param>
        private void vSetDialerYesNoCellValue(object _objVal)
        {
            try
            {
                int _iRow = 0;
                // Writes into the active column for each listed row. A duplicated index is only
                // written twice with the same value.
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    _iRow = lstiSelRow_p[i - 1];
                    fpDialerReporting_Sheet1.Cells[_iRow, iSelCol_p].Value = _objVal;
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to set value to the Alarm, Supervisory and Trouble cells.
        /// </summary>
        /// <param name="_objVal">Raising object.</param>
        private void vSetValueForAlarmSupervisoryTrouble(object _objVal)
        {
            int _iCol = 0, _iRow = 0;

            try
            {
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        // Every column of every range is written, which is how one menu choice can
                        // set Alarm, Supervisory and Trouble together.
                        for (int i = 0; i < acrArr_p.Length; i++)
                        {
                            _iCol = acrArr_p[i].Column;

                            for (; _iCol < (acrArr_p[i].Column + acrArr_p[i].ColumnCount); _iCol++)
                            {
                                // A whole-column range (-1, -1) is widened to every row of the
                                // sheet.
                                if (acrArr_p[i].Row == -1 && acrArr_p[i].RowCount == -1)
                                {
                                    iSelRowCount_p = fpDialerReporting_Sheet1.RowCount;
                                    iRow_p = 0;
                                }
                                else
                                {
                                    iSelRowCount_p = acrArr_p[i].RowCount;
                                    iRow_p = acrArr_p[i].Row;
                                }

                                _iRow = iRow_p;

                                for (; _iRow < (iRow_p + iSelRowCount_p); _iRow++)
                                {
                                    fpDialerReporting_Sheet1.Cells[_iRow, _iCol].Value = _objVal;
                                }
                            }
                        }
                    }
                    else if (fpDialerReporting_Sheet1.ActiveRow != null)
                    {
                        fpDialerReporting_Sheet1.ActiveCell.Value = _objVal;
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to set the value of the Cell raising the value in an array.
        /// </summary>
        /// <param name="_objVal">Raising object.</param>
       private void vSetReportEventsByCellValue(object _objVal)
       {
            try
            {
                int _iRow = 0;
                // Same pattern as the Yes/No setter: the active column of each listed row gets the
                // clicked Tag.
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    _iRow = lstiSelRow_p[i - 1];
                    fpDialerReporting_Sheet1.Cells[_iRow, iSelCol_p].Value = _objVal;
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to set the value of the Cell raising the value in an array.
        /// </summary>
        /// <param name="_objVal">Raising object.</param>
        private void vSetPrimaryReceiverCellValue(object _objVal)
        {
            try
            {
                int _iRow = 0;
                // Receiver value goes into the Primary Receiver column of each listed row.
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    _iRow = lstiSelRow_p[i - 1];
                    fpDialerReporting_Sheet1.Cells[_iRow, iSelCol_p].Value = _objVal;
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to set the value of the Cell raising the value in an array.
        /// </summary>
        /// <param name="_objVal">Raising object.</param>
        private void vSetSecondaryReceiverCellValue(object _objVal)
        {
            try
            {
                int _iRow = 0;
                // Receiver value goes into the Secondary Receiver column of each listed row.
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    _iRow = lstiSelRow_p[i - 1];
                    fpDialerReporting_Sheet1.Cells[_iRow, iSelCol_p].Value = _objVal;
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to retrieve the value of the Account Number.
        /// </summary>
        /// <returns>Object of the Account Number</returns>
        private object objGetAccountNo()
        {
            try
            {
                // Value of the active cell, used to seed the account dialog; null if reading it
                // throws.
                object _objTemp = fpDialerReporting_Sheet1.ActiveCell.Value;
                return _objTemp;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
                return null;
            }
        }

        /// <summary>
        /// Private Method to set the value of the account number on the active cell.
        /// </summary>
        /// <param name="_strEnterVal">String raising the value</param>
        private void vSetAccountNo(string _strEnterVal)
        {
            // Dialog titled for the account number. Its objIP_f field carries the value in and the
            // edited value back out.
            frmIP objIP_p = new frmIP("Reporting Account Number");

            try
            {

                // A typed digit seeds the dialog; with null, the active cell's current value is
                // shown instead.
                if(_strEnterVal != null)
                {
                    objIP_p.objIP_f = _strEnterVal;
                }
                else
                {
                    objIP_p.objIP_f = objGetAccountNo();
                }

                // Cells change only on OK. The returned value goes into the active column of every
                // listed row, so one entry can set several rows.
                if (objIP_p.ShowDialog() == DialogResult.OK)
                {
                    int _iRow = 0;
                    for (int i = lstiSelRow_p.Count; i > 0; i--)
                    {
                        _iRow = lstiSelRow_p[i - 1];
                        fpDialerReporting_Sheet1.Cells[_iRow, iSelCol_p].Value = objIP_p.objIP_f;
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to check if cell selection is valid.
        /// </summary>
        /// <returns>True/False</returns>
        private bool bIsValidDialerSelection()
        {
            try
            {
                // Each column of each range must lie between the Alarm and Trouble indexes,
                // inclusive. Range column 1 count 3 covers 1, 2 and 3 and passes; range column 3
                // count 2 reaches 4 and fails at once.
                for (int i = 0; i < acrArr_p.Length; i++)
                {
                    for (int j = acrArr_p[i].Column; j < (acrArr_p[i].Column + acrArr_p[i].ColumnCount); j++)
                    {
                        if (j >= fpDialerReporting_Sheet1.Columns["Alarm"].Index
                            && j <= fpDialerReporting_Sheet1.Columns["Trouble"].Index)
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
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
                return false;
            }
            // With an empty range array the loops never run, and the earlier value of bValidSel_p
            // is returned unchanged.
            return bValidSel_p;
        }

        /// <summary>
        /// Private Method to validate the primary receiver ensuring only one telephone receiver exists.
        /// </summary>
        private void vValidatePrimaryReceiverMenu()
        {
            try
            {
                DataTable __dtThisDTable = frmParent_p.dsConfiguration_f.Tables["DialerReceiver"];

                // Finds receiver rows whose reportingFormat is 255; those receivers are disabled
                // in the menu.
                string _strSelect = "[reportingFormat] = " + 255;
                
                DataRow[] _drs = __dtThisDTable.Select(_strSelect);
                // All four entries are enabled first, so disabled states from an earlier opening
                // do not stick.
                cmPrimaryReceiver.Items[0].Enabled = true;
                cmPrimaryReceiver.Items[1].Enabled = true;
                cmPrimaryReceiver.Items[2].Enabled = true;
                cmPrimaryReceiver.Items[3].Enabled = true;

                if (_drs != null && _drs.Length > 0)
                {
                    for (int i = 0; i < _drs.Length; i++)
                    {                        
                            // Menu position i is treated as receiverId i. Ids outside 0 to 3 match
                            // no case and disable nothing.
                            int _iRec = int.Parse(_drs[i]["receiverId"].ToString());
                            switch(_iRec)
                            { 
                                case 0:
                                    cmPrimaryReceiver.Items[0].Enabled = false;
                                    break;
                                case 1:
                                    cmPrimaryReceiver.Items[1].Enabled = false;
                                    break;
                                case 2:
                                    cmPrimaryReceiver.Items[2].Enabled = false;
                                    break;
                                case 3:
                                    cmPrimaryReceiver.Items[3].Enabled = false;
                                    break;
                            }
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to validate the secondary receiver ensuring only one telephone receiver exists.
        /// </summary>
        private void vValidateSecondaryReceiverMenu()
        {
            try
            {
                DataTable __dtThisDTable = frmParent_p.dsConfiguration_f.Tables["DialerReceiver"];
                // Same filter and the same receiverId-to-position mapping as the primary menu.
                string _strSelect = "[reportingFormat] = " + 255;

                DataRow[] _drs = __dtThisDTable.Select(_strSelect);
                cmSecondaryReceiver.Items[0].Enabled = true;
                cmSecondaryReceiver.Items[1].Enabled = true;
                cmSecondaryReceiver.Items[2].Enabled = true;
                cmSecondaryReceiver.Items[3].Enabled = true;

                if (_drs != null && _drs.Length > 0)
                {
                    for (int i = 0; i < _drs.Length; i++)
                    {
                        
                            int _iRec = int.Parse(_drs[i]["receiverId"].ToString());
                            switch(_iRec)
                            { 
                                case 0:
                                    cmSecondaryReceiver.Items[0].Enabled = false;
                                    break;
                                case 1:
                                    cmSecondaryReceiver.Items[1].Enabled = false;
                                    break;
                                case 2:
                                    cmSecondaryReceiver.Items[2].Enabled = false;
                                    break;
                                case 3:
                                    cmSecondaryReceiver.Items[3].Enabled = false;
                                    break;
                            }
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        #endregion
        #endregion

        #region Methods - Dialer Assignment
        #region Events - Dialer Assignment
        private void cmDialerAssignment_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Rebuilt on every opening so panels added or removed in NetworkMember show up.
                vFillDialerAssignmentMenu();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmDialerAssignment_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Tag holds the byte panel ID set in vFillDialerAssignmentMenu.
                vSetPrimarynBackupPanelID(Convert.ToByte(e.ClickedItem.Tag));
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpDialerAssignment_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                fpDialerAssignment.ContextMenuStrip = null;

                if (e.Button == MouseButtons.Right)
                {
                    // Same active-cell rule as the reporting grid: a right-click outside the
                    // selection moves the active cell there.
                    if (!fpDialerAssignment_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpDialerAssignment_Sheet1.SetActiveCell(e.Row, e.Column);
                    }

                    vGetDialerAssignmentSelections();
                    if (iSelColCount_p == 1)
                    {
                        // The Panel # column gets no menu; only the dialer column is changed
                        // through the menu.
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
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        private void fpDialerAssignment_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpDialerAssignment.ContextMenuStrip = null;

                vGetDialerAssignmentSelections();
                Point _ptClick = PointToClient(Cursor.Position);
                _ptClick.X = PointToScreen(_ptClick).X;
                _ptClick.Y = PointToScreen(_ptClick).Y;
                if (iSelColCount_p == 1)
                {
                    // A key in the Panel # column clears the menu and opens nothing.
                    if (fpDialerAssignment_Sheet1.ActiveColumn.Index == fpDialerAssignment_Sheet1.Columns["Panel #"].Index)
                    {
                        fpDialerAssignment.ContextMenuStrip = null;
                    }
                    else
                    {
                        if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                        {
                            fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                            cmDialerAssignment.Show(_ptClick);
                        }
                    }
                }
                else if (iSelColCount_p == -1)
                {
                    if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                    {
                        fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                        cmDialerAssignment.Show(_ptClick);
                    }
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }
        #endregion

        #region Methods - Spread functions

        /// <summary>
        /// Private Method to Resize the Dialer Assignment spread.
        /// </summary>
        private void vResizeDialerAssignmentSpread()
        {
            try
            {
                // Returns until vSetConfigObject has stored the baseline widths.
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fScroll = 0;
                int _iVisibleCols = 0;
                // The designer hides the Backup column, so normally two columns are counted.
                foreach (Column col in fpDialerAssignment_Sheet1.Columns)
                {
                    if (col.Visible == true)
                    {
                        _iVisibleCols++;
                    }
                }

                if (fpDialerAssignment.Width >= Convert.ToSingle(htSpreadColWidth_p["fpDialerAssignment"]))
                {
                    fDx_p = (float)fpDialerAssignment.Width / Convert.ToSingle(htSpreadColWidth_p["fpDialerAssignment"]);
                }
                else if (fpDialerAssignment.Width < Convert.ToSingle(htSpreadColWidth_p["fpDialerAssignment"]))
                {
                    fDx_p = (float)fpDialerAssignment.Width / Convert.ToSingle(htSpreadColWidth_p["fpDialerAssignment"]);
                }

                if (fpDialerAssignment.VerticalScrollBar.Size.Width > 0)
                {
                    // Adds 1.1 pixels to the scroll bar width before sharing it. A 17-pixel bar
                    // gives 18.1 over 2 columns, or 9.05 off each.
                    fScroll = (fpDialerAssignment.VerticalScrollBar.Size.Width + 1.1f) / _iVisibleCols;
                }

                foreach (Column col in fpDialerAssignment_Sheet1.Columns)
                {
                    if (col.Visible == true)
                    {
                        // Only the visible columns are scaled; this grid has no last-column fill
                        // step, unlike the reporting grid.
                        col.Width = Convert.ToSingle(htSpreadColWidth_p[col.Tag.ToString()]) * fDx_p - fScroll;
                    }
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        /// <summary>
        /// Private Method to fill the Context menu for the Dialer Assignment.
        /// </summary>
        private void vFillDialerAssignmentMenu()
        {
            try
            {
                // Cleared first so each opening lists the current panels exactly once.
                cmDialerAssignment.Items.Clear();
                byte _bytePanelID = 0;
                try
                {
                    // One entry per panel in ascending ID order; the Tag carries the byte panel
                    // ID.
                    DataRow[] _drs = frmParent_p.dsConfiguration_f.Tables["NetworkMember"].Select
                        ("", "panelId ASC");
                    foreach (DataRow _dr in _drs)
                    {
                        _bytePanelID = Convert.ToByte(_dr["panelId"]);
                        ToolStripMenuItem _TSMI = new ToolStripMenuItem();
                        _TSMI.Text = _bytePanelID.ToString() + " - " + _dr["name"].ToString();
                        _TSMI.Tag = _bytePanelID;

                        cmDialerAssignment.Items.Add(_TSMI);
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

        /// <summary>
        /// Private Method to retrieve the cell selection of the Dialer Assignment spread.
        /// </summary>
        private void vGetDialerAssignmentSelections()
        {
            // Called outside the try, like the reporting version.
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

                        for (int i = 0; i < acrArr_p.Length; i++)
                        {
                            if (acrArr_p[i].Column == iSelCol_p)
                            {
                                if (acrArr_p[i].ColumnCount > 1)
                                {
                                    iSelColCount_p = -1;
                                    // Returns at once on -1 without building a row list; the
                                    // assignment setter works from acrArr_p directly.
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
                    }
                    else if (fpDialerAssignment_Sheet1.ActiveRow != null)
                    {
                        // No ranges but an active row counts as a single-column selection of the
                        // active column.
                        iSelColCount_p = 1;
                        iSelCol_p = fpDialerAssignment_Sheet1.ActiveColumnIndex;
                    }
                }
            }
            catch (Exception e)
            {
                // A failure leaves the count at 0, so the click and key handlers attach no menu.
                iSelColCount_p = 0;
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to set the value of the Primary and Backup Panel ID cell.
        /// </summary>
        /// <param name="_bytePanelID">Panel ID</param>
        private void vSetPrimarynBackupPanelID(byte _bytePanelID)
        {
            int _iCol = 0, _iRow = 0;
            try
            {
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        for (int i = 0; i < acrArr_p.Length; i++)
                        {
                            _iCol = acrArr_p[i].Column;

                            for (; _iCol < (acrArr_p[i].Column + acrArr_p[i].ColumnCount); _iCol++)
                            {
                                // Column 0 (Panel #) is never written, even when it is part of the
                                // selection.
                                if (_iCol != 0)
                                {
                                    // A whole-column range (-1, -1) covers every row of the
                                    // assignment sheet.
                                    if (acrArr_p[i].Row == -1 && acrArr_p[i].RowCount == -1)
                                    {
                                        iSelRowCount_p = fpDialerAssignment_Sheet1.RowCount;
                                        iRow_p = 0;
                                    }
                                    else
                                    {
                                        iSelRowCount_p = acrArr_p[i].RowCount;
                                        iRow_p = acrArr_p[i].Row;
                                    }

                                    _iRow = iRow_p;

                                    for (; _iRow < (iRow_p + iSelRowCount_p); _iRow++)
                                    {
                                        // The cell's current panel is read so monitoring prompts
                                        // can refer to the panel being replaced.
                                        byte _bytePrevPanelID = Convert.ToByte( fpDialerAssignment_Sheet1.Cells[_iRow, _iCol].Value);

                                        // Nothing happens, not even a prompt, when the chosen
                                        // panel is already in the cell.
                                        if (_bytePrevPanelID != _bytePanelID)
                                        {
                                            // If the outgoing panel still has phone-line
                                            // monitoring on, the user is asked whether to switch
                                            // it off. Yes turns off both lines of that panel.
                                            if (bIsPhoneLineEnabled(_bytePrevPanelID))
                                            {
                                                string _strMessage = clsLang.strGetValue(clsLang.SKSS_DISABLEPHLINEMON);
                                                _strMessage = _strMessage.Replace("%s", strGetPanelName(_bytePrevPanelID));
                                                if (MessageBox.Show(_strMessage, clsLang.strGetValue(clsLang.SKSS_DISPHLINEMON),
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    vSetPhoneLineMonitor(_bytePrevPanelID, false);
                                                }
                                            }

                                            // The column's cell type is rebuilt from the current
                                            // NetworkMember table before the new value is written.
                                            fpDialerAssignment_Sheet1.Columns[_iCol].CellType =
                                                new PanelCellType(frmParent_p.dsConfiguration_f.Tables["NetworkMember"]);
                                            fpDialerAssignment_Sheet1.Cells[_iRow, _iCol].Value = _bytePanelID;

                                            // If either phone line of the incoming panel is
                                            // unmonitored, the user is asked whether to switch
                                            // monitoring on for both lines.
                                            if (bIsPhoneLineDisabled(_bytePanelID))
                                            {
                                                string _strMessage = clsLang.strGetValue(clsLang.SKSS_ENABLEPHLINEMON);
                                                _strMessage = _strMessage.Replace("%s", strGetPanelName(_bytePanelID));
                                                if (MessageBox.Show(_strMessage, clsLang.strGetValue(clsLang.SKSS_ENPHLINEMON),
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    vSetPhoneLineMonitor(_bytePanelID, true);
                                                }
                                            }
                                        }
                                        // Commits the pending changes of every table in the data
                                        // set once per row visited, including rows whose value did
                                        // not change.
                                        frmParent_p.dsConfiguration_f.AcceptChanges();
                                    }
                                }
                            }
                        }
                    }
                    else if (fpDialerAssignment_Sheet1.ActiveRow != null)
                    {
                        // The previous value is read from column 1 of the active row, while the
                        // new value goes into the active cell.
                        byte _bytePrevPanelID = Convert.ToByte(fpDialerAssignment_Sheet1.Cells[fpDialerAssignment_Sheet1.ActiveRow.Index, 1].Value);
                        if (_bytePrevPanelID != _bytePanelID)
                        {
                            if (bIsPhoneLineEnabled(_bytePrevPanelID))
                            {
                                string _strMessage = clsLang.strGetValue(clsLang.SKSS_DISABLEPHLINEMON);
                                _strMessage = _strMessage.Replace("%s", strGetPanelName(_bytePrevPanelID));
                                if (MessageBox.Show(_strMessage, clsLang.strGetValue(clsLang.SKSS_DISPHLINEMON),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    vSetPhoneLineMonitor(_bytePrevPanelID, false);
                                }
                            }

                            fpDialerAssignment_Sheet1.ActiveColumn.CellType =
                                    new PanelCellType(frmParent_p.dsConfiguration_f.Tables["NetworkMember"]);
                            fpDialerAssignment_Sheet1.ActiveCell.Value = _bytePanelID;

                            if (bIsPhoneLineDisabled(_bytePanelID))
                            {
                                string _strMessage = clsLang.strGetValue(clsLang.SKSS_ENABLEPHLINEMON);
                                _strMessage = _strMessage.Replace("%s", strGetPanelName(_bytePanelID));
                                if (MessageBox.Show(_strMessage, clsLang.strGetValue(clsLang.SKSS_ENPHLINEMON),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    vSetPhoneLineMonitor(_bytePanelID, true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        private void vSetPhoneLineMonitor(byte _bytePanelID, bool _bValue)
        {
            try
            {
                // Finds the panel's flash header entry of the dialer-config data type; its SKId is
                // the key of that panel's PhoneLine rows.
                string _strSelect = "[fhdrPid] = " + _bytePanelID + " AND [fhdrDataType] = " + 
                Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.FLASH_DIALER_CONFIG);
                DataRow[] _drs = frmParent_p.dsConfiguration_f.Tables["flashHeader"].Select(_strSelect);

                if (_drs != null && _drs.Length > 0)
                {
                    int _iFlashEntryID = Convert.ToInt32(_drs[0]["SKId"]);
 
                    _strSelect = "[SKId] = " + _iFlashEntryID + " AND [lineNumber] = 1";
                    DataRow[] _teldrs = frmParent_p.dsConfiguration_f.Tables["PhoneLine"].Select(_strSelect);
                    _teldrs[0]["lineMonitor"] = _bValue;

                    _strSelect = "[SKId] = " + _iFlashEntryID + " AND [lineNumber] = 2";
                    DataRow[] _teldrs2 = frmParent_p.dsConfiguration_f.Tables["PhoneLine"].Select(_strSelect);
                    _teldrs2[0]["lineMonitor"] = _bValue;
                    // Commits all pending data set changes. With no matching header row, nothing
                    // is changed and nothing is committed.
                    frmParent_p.dsConfiguration_f.AcceptChanges();
                }
                _drs = null;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        private string strGetPanelName(byte _bytePanelID)
        {
            // Returns the panel's name, or an empty string when no NetworkMember row matches or
            // the lookup fails.
            string _strPanelName = string.Empty;
            try
            {
                DataTable _dt = frmParent_p.dsConfiguration_f.Tables["NetworkMember"];
                string _strSelect = "[panelId] = " + _bytePanelID;

                DataRow[] _drs = _dt.Select(_strSelect);
                if (_drs != null && _drs.Length != 0)
                {
                    _strPanelName = _drs[0]["name"].ToString();
                }
            }
            catch (Exception e)
            {
                _strPanelName = string.Empty;
                clsLogger.LogMessageToFile(e);
            }
            return _strPanelName;
        }
      
        private bool bIsPhoneLineEnabled(byte _bytePanelID)
        {
            bool _bRetVal = false;
            try
            {
                string _strSelect = "[fhdrPid] = " + _bytePanelID + " AND [fhdrDataType] = " +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.FLASH_DIALER_CONFIG);
                DataRow[] _drs = frmParent_p.dsConfiguration_f.Tables["flashHeader"].Select(_strSelect);

                if (_drs != null && _drs.Length > 0)
                {
                    int _iFlashEntryID = Convert.ToInt32(_drs[0]["SKId"]);

                    _strSelect = "[SKId] = " + _iFlashEntryID + " AND [lineNumber] = 1";
                    DataRow[] _teldrs = frmParent_p.dsConfiguration_f.Tables["PhoneLine"].Select(_strSelect);
                    bool _bValue = Convert.ToBoolean(_teldrs[0]["lineMonitor"]);
                    if (_bValue == true)
                    {
                        _bRetVal = true;
                    }
                    else
                    {
                        _strSelect = "[SKId] = " + _iFlashEntryID + " AND [lineNumber] = 2";
                        DataRow[] _teldrs2 = frmParent_p.dsConfiguration_f.Tables["PhoneLine"].Select(_strSelect);
                        bool _bValue2 = Convert.ToBoolean(_teldrs2[0]["lineMonitor"]);
                        if (_bValue2 == true)
                        {
                            _bRetVal = true;
                        }
                    }

                    // Still reports false when the panel is primary in more than one assignment
                    // row. If panel 3 is primary in rows 0 and 2 and row 0 is reassigned, the
                    // count is 2, so no prompt is shown.
                    if (_bRetVal == true)
                    {
                        _strSelect = "[primary] = " + _bytePanelID;
                        DataRow[] _drsMonLine = frmParent_p.dsConfiguration_f.Tables["DialerAssignment"].Select(_strSelect);

                        if (_drsMonLine != null && _drsMonLine.Length > 1)
                        {
                            _bRetVal = false;
                        }
                    }
                }
                _drs = null;
                // With no matching flash header, the result is false.
                return _bRetVal;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
                return _bRetVal;
            }
        }

        private bool bIsPhoneLineDisabled(byte _bytePanelID)
        {
            bool _bRetVal = false;
            try
            {
                string _strSelect = "[fhdrPid] = " + _bytePanelID + " AND [fhdrDataType] = " +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.FLASH_DIALER_CONFIG);
                DataRow[] _drs = frmParent_p.dsConfiguration_f.Tables["flashHeader"].Select(_strSelect);

                if (_drs != null && _drs.Length > 0)
                {
                    int _iFlashEntryID = Convert.ToInt32(_drs[0]["SKId"]);

                    _strSelect = "[SKId] = " + _iFlashEntryID + " AND [lineNumber] = 1";
                    DataRow[] _teldrs = frmParent_p.dsConfiguration_f.Tables["PhoneLine"].Select(_strSelect);
                    bool _bValue = Convert.ToBoolean(_teldrs[0]["lineMonitor"]);
                    if (_bValue == false)
                    {
                        _bRetVal = true;
                        return _bRetVal;
                    }
                    else
                    {
                        _strSelect = "[SKId] = " + _iFlashEntryID + " AND [lineNumber] = 2";
                        DataRow[] _teldrs2 = frmParent_p.dsConfiguration_f.Tables["PhoneLine"].Select(_strSelect);
                        bool _bValue2 = Convert.ToBoolean(_teldrs2[0]["lineMonitor"]);
                        if (_bValue2 == false)
                        {
                            _bRetVal = true;
                            return _bRetVal;
                        }
                    }
                }
                _drs = null;
                return _bRetVal;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
                return _bRetVal;
            }
        }


        #endregion
        #endregion

        #region Methods - Receiver Configuration
        #region Events - Receiver Configuration
        private void cmReportingFormat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The clicked item's Tag is the format value; vSetReportingFormatValue may still
                // ask for confirmation first.
                vSetReportingFormatValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpReceiverConfiguration_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                fpReceiverConfiguration.ContextMenuStrip = null;

                if (e.Button == MouseButtons.Right)
                {
                    // Right-click outside the selection moves the active cell there first.
                    if (!fpReceiverConfiguration_Sheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpReceiverConfiguration_Sheet.SetActiveCell(e.Row, e.Column);
                    }

                    vGetReceiverConfigSelections();
                    if (iSelColCount_p == 1)
                    {
                        // The switch uses the clicked column's Tag, not iSelCol_p. The Receiver
                        // column matches no case, so it offers nothing.
                        switch (fpReceiverConfiguration_Sheet.Columns[e.Column].Tag.ToString())
                        {
                            case "ReportingFormat":
                                // The fifth format entry is enabled or disabled for the selected
                                // receivers before the menu is attached.
                                vValidateReportingFormatMenu();
                                fpReceiverConfiguration.ContextMenuStrip = cmReportingFormat;
                                break;
                            case "Phone Number":
                                // The phone column opens the input dialog at once instead of
                                // attaching a menu.
                                vSetPhoneNo(null);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        private void fpReceiverConfiguration_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpReceiverConfiguration.ContextMenuStrip = null;

                vGetReceiverConfigSelections();

                if (iSelColCount_p == 1)
                {
                    // Same conversion as the other grids: the point ends up at the cursor's screen
                    // position.
                    Point _ptClick = PointToClient(Cursor.Position);
                    _ptClick.X = PointToScreen(_ptClick).X;
                    _ptClick.Y = PointToScreen(_ptClick).Y;
                    switch (fpReceiverConfiguration_Sheet.ActiveColumn.Tag.ToString())
                    {
                        case "ReportingFormat":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                vValidateReportingFormatMenu();
                                fpReceiverConfiguration.ContextMenuStrip = cmReportingFormat;
                                cmReportingFormat.Show(_ptClick);
                            }
                            break;
                        case "Phone Number":
                            // Digits, comma, # and * open the dialog seeded with that character;
                            // space opens it with the current number.
                            if (char.IsNumber(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '#' || e.KeyChar == '*')
                            {
                                vSetPhoneNo(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                vSetPhoneNo(null); 
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }
        #endregion

        #region Methods - Spread functions

        /// <summary>
        /// Private Method to resize the Receiver Configuration Spread.
        /// </summary>
        private void vResizeReceiverConfigurationSpread()
        {
            try
            {
                // Returns until the baseline widths exist.
                if (htSpreadColWidth_p == null)
                {
                    return;
                }
                int _iVisibleCols = 0;
                foreach (Column col in fpReceiverConfiguration_Sheet.Columns)
                {
                    if (col.Visible == true)
                    {
                        _iVisibleCols++;
                    }
                }

                if (fpReceiverConfiguration.Width >= Convert.ToSingle(htSpreadColWidth_p["fpReceiverConfiguration"]))
                {
                    fDx_p = (float)fpReceiverConfiguration.Width / Convert.ToSingle(htSpreadColWidth_p["fpReceiverConfiguration"]);
                }
                else if (fpReceiverConfiguration.Width < Convert.ToSingle(htSpreadColWidth_p["fpReceiverConfiguration"]))
                {
                    fDx_p = (float)fpReceiverConfiguration.Width / Convert.ToSingle(htSpreadColWidth_p["fpReceiverConfiguration"]);
                }

                foreach (Column col in fpReceiverConfiguration_Sheet.Columns)
                {
                    if (col.Visible == true)
                    {
                        // No scroll bar share is taken off, since the designer turns both scroll
                        // bars off for this grid. At width 618 against the stored 515, fDx_p is
                        // 1.2 and Phone Number goes from 175 to 210.
                        col.Width = Convert.ToSingle(htSpreadColWidth_p[col.Tag.ToString()]) * fDx_p;
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to retrieve the phone number from the cell value.
        /// </summary>
        /// <returns>Object value</returns>
        private object objGetPhoneNo()
        {
            try
            {
                // Active cell value used to seed the phone dialog; null if reading it throws.
                object _objTemp = fpReceiverConfiguration_Sheet.ActiveCell.Value;
                return _objTemp;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
                return null;
            }
        }
        
        /// <summary>
        /// Private Method to set the Phone Number value to the Cell.
        /// </summary>
        private void vSetPhoneNo(string _strEnterVal)
        {
            try
            {
                // Dialog titled for the phone number, seeded through objIP_f.
                frmIP _objIP_p = new frmIP("Reporting Phone Number");
                
                if(_strEnterVal != null)
                {
                    _objIP_p.objIP_f = _strEnterVal;
                }
                else
                {
                    _objIP_p.objIP_f = objGetPhoneNo();
                }

                if (_objIP_p.ShowDialog() == DialogResult.OK)
                {
                    // The entered value is copied out before the dialog is disposed, then written
                    // into the active column of each listed row.
                    object _objVal = _objIP_p.objIP_f;
                    _objIP_p.Dispose();
                    int _iRow = 0;
                    for (int i = lstiSelRow_p.Count; i > 0; i--)
                    {
                        _iRow = lstiSelRow_p[i - 1];
                        fpReceiverConfiguration_Sheet.Cells[_iRow, iSelCol_p].Value = _objVal;
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to set the value in the cell in the Reporting format column.
        /// </summary>
        /// <param name="_objReportFormat">object value to assign the value.</param>
        private void vSetReportingFormatValue(object _objReportFormat)
        {
            try
            {
                // The Tag is compared as a string with the numeric RF_SIAFSK value. Choosing that
                // format needs an OK in a warning box; any other answer leaves every cell
                // unchanged.
                if(_objReportFormat.ToString().Equals(Convert.ToByte(BrasaNo.DsConfig.eReportingFormat.RF_SIAFSK).ToString()))
                {
                    if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SIACONFTEXT),
                        clsLang.strGetValue(clsLang.SKSS_SIACONFHDR), MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Exclamation) != DialogResult.OK) 
                    {
                       return;
                    }
                }

                // Writes the chosen format into the active column of each listed receiver row.
                int _iRow = 0;
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    _iRow = lstiSelRow_p[i - 1];
                    fpReceiverConfiguration_Sheet.Cells[_iRow, iSelCol_p].Value = _objReportFormat;
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to retrieve the cell selection.
        /// </summary>
        private void vGetReceiverConfigSelections()
        {
            try
            {
                // Unlike the other two selection methods, GetSelections is called inside the try
                // here.
                acrArr_p = fpReceiverConfiguration_Sheet.GetSelections();
                if (acrArr_p != null)
                {
                    int _iRow = 0;

                    iSelColCount_p = 0;
                    iSelCol_p = 0;
                    lstiSelRow_p = new List<int>();

                    if (acrArr_p.Length != 0)
                    {
                        iSelCol_p = fpReceiverConfiguration_Sheet.ActiveColumnIndex;

                        for (int i = 0; i < acrArr_p.Length; i++)
                        {
                            if (acrArr_p[i].Column == iSelCol_p)
                            {
                                if (acrArr_p[i].ColumnCount > 1)
                                {
                                    iSelColCount_p = -1;
                                    // Returns on -1 before any rows are listed or sorted, so the
                                    // handlers see -1 and do nothing.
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

                        // The row list is built only for a single-column selection; a whole-column
                        // range (-1, -1) is widened to every row.
                        if (iSelColCount_p == 1)
                        {
                            for (int i = 0; i < acrArr_p.Length; i++)
                            {
                                iSelRowCount_p = acrArr_p[i].RowCount;
                                iRow_p = acrArr_p[i].Row;

                                if (acrArr_p[i].Row == -1 && acrArr_p[i].RowCount == -1)
                                {
                                    iSelRowCount_p = fpReceiverConfiguration_Sheet.RowCount;
                                    iRow_p = 0;
                                }

                                _iRow = iRow_p;

                                for (; _iRow < (iRow_p + iSelRowCount_p); _iRow++)
                                {
                                    lstiSelRow_p.Add(_iRow);
                                }
                            }
                        }
                        lstiSelRow_p.Sort();
                    }
                    else
                    {
                        // With no ranges but an active row, the selection is that one cell.
                        if (fpReceiverConfiguration_Sheet.ActiveRow != null)
                        {
                            iSelColCount_p = 1;
                            iSelCol_p = fpReceiverConfiguration_Sheet.ActiveColumnIndex;
                            lstiSelRow_p.Add(fpReceiverConfiguration_Sheet.ActiveRowIndex);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A failure sets -1, so neither handler opens a menu or a dialog.
                iSelColCount_p = -1;
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Private Method to make sure no duplicate transport format is allowed.
        /// </summary>
        private void vValidateReportingFormatMenu()
        {
            try
            {

                if (lstiSelRow_p != null)
                {
                    // Entry 4 of the format menu is re-enabled, then disabled again if any
                    // selected receiver is still in use.
                    cmReportingFormat.Items[4].Enabled = true;

                    for (int i = 0; i < lstiSelRow_p.Count; i++)
                    {
                        int _iRow = lstiSelRow_p[i];
                        // Pending edits of DialerReporting are committed before the select, on
                        // each pass of the loop.
                        frmParent_p.dsConfiguration_f.Tables["DialerReporting"].AcceptChanges();
                        DataTable __dtThisDTable = frmParent_p.dsConfiguration_f.Tables["DialerReporting"];
                        // The sheet row index is used as the receiver value: row 0 builds
                        // "[primaryReceiver] = 0 OR [backupReceiver] = 0". Any reporting row using
                        // that receiver as primary or backup disables the entry.
                        string _strSelect = "[primaryReceiver] = " +
                            _iRow + " OR [backupReceiver] = " + _iRow;

                        DataRow[] _drs = __dtThisDTable.Select(_strSelect);

                        if (_drs != null && _drs.Length > 0)
                        {
                            cmReportingFormat.Items[4].Enabled = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        #endregion
        #endregion

        private void rbSIALegacyReport_CheckedChanged(object sender, EventArgs e)
        {
            // Only unchecking after setup asks for confirmation. On Cancel the box is checked
            // again, which re-enters this handler with bValidating_p false, so no second prompt
            // appears.
            if (bValidating_p == true && checkboxSIALegacyReport.Checked == false)
            {
                bValidating_p = false;
                if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_IFP2KCONFTEXT),
                    clsLang.strGetValue(clsLang.SKSS_IFP2KCONFHDR), MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    checkboxSIALegacyReport.Checked = true;
                }
            }
            // The two boxes always end in opposite states after any change to the legacy box.
            checkboxSIAInPanel.Checked = !checkboxSIALegacyReport.Checked;
            // Set at the end of every call, so from the first change on each uncheck is confirmed.
            bValidating_p = true;
        }

        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
            clsSharedMethods clsHelpLink = new clsSharedMethods();
            string strHelpFile = clsHelpLink.GetHelpFilePath();
            // A return of -1 from FileExists means the help file is missing; the user is told, and
            // no help window opens.
            int fileExists = clsHelpLink.FileExists(strHelpFile);
            if (fileExists == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The enum's numeric value, as a string, is the topic id passed to the help viewer.
            Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId, Convert.ToInt32(id).ToString());
        }

        private void pnlDialer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help raised on the inner panel opens the receivers topic, not the panel topic used
            // by the outer control.
            ShowHelp(clsSharedProp.eSKSSHelpIds.KSSDIALER_CONFIG_RECEIVERS_ID);
        }
        #endregion
    }
}
