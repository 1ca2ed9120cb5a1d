/*
 * Shows and edits per-site event names in two spreadsheet grids. The upper grid is bound through a
 * filtered BindingSource to the ComEvents table. The lower grid is filled row by row from the
 * ECSNames, StatusNames and BackgroundMusic tables of the DataSet held by
 * PanelManager.currentPanel. vSetConfigObject must run first to label and bind the upper grid's
 * columns. vPopulateValues then loads one site and enables both grids only when the current panel
 * counts ECS devices for it. Right-clicks open name or reset-time dialogs, and an edited
 * lower-grid name is written back to the source row found by the same table order used when
 * filling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;

namespace SyreLix.Ui.Panels
{
    public class pnlECSEventNames : UserControl
    {
        /// <summary>
        /// Signature used to re-run the enable or disable step on the thread that owns the grids.
        /// </summary>
        public delegate void UpdateESCItems(bool isChecked);

        /// <summary>
        /// Site whose rows are shown; set by vPopulateValues and reused by CommitAuxChanges to
        /// rebuild the same filters.
        /// </summary>
        private byte byteSiteID_p;
        /// <summary>
        /// False while vPopulateValues reloads; vSetConfigObject and vPopulateValues set it true in
        /// finally blocks, so it ends true even after a logged exception.
        /// </summary>
        public bool bIsInitialized_f;

        /// <summary>
        /// Defaults dataset handed to the custom cell types created in vBindControls, so it must be
        /// set before binding.
        /// </summary>
        private dsConfigDefaults objDefaults_p;
        private uc6820 ucParent_p;

        private System.ComponentModel.IContainer components;
        private FarPoint.Win.Spread.FpSpread farPointSpreadAuxInputs;
        private FarPoint.Win.Spread.SheetView farPointSpreadAuxInputs_Sheet1;
        private FarPoint.Win.Spread.FpSpread farPointSpreadComEvents;
        private FarPoint.Win.Spread.SheetView farPointSpreadComEvents_Sheet1;

        public pnlECSEventNames()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     To apply the skin on the panel
        /// </summary>
        /// <param name="_spSkin"></param>
        public void vApplySkin(SpreadSkin _spSkin)
        {
            // A failure is only logged; if the first Apply throws, the second grid is left with
            // its designer skin.
            try
            {
                _spSkin.Apply(farPointSpreadAuxInputs);
                _spSkin.Apply(farPointSpreadComEvents);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        ///     To set config object in the panel for the reference
        /// </summary>
        /// <param name="_dsDefault">Config defauls object</param>
        /// <param name="_ucParent">Reference to the parent</param>
        public void vSetConfigObject(dsConfigDefaults _dsDefault, uc6820 _ucParent)
        {
            try
            {
                //To keep reference of the dataset
                objDefaults_p = _dsDefault;
                ucParent_p = _ucParent;

                // Column labels are set before binding because ShowDialog picks its dialog by
                // comparing column labels with these same language strings.
                vSetUITextValues();
                vInitValues();
                vBindControls();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            finally
            {
                // Set in finally, so the panel reports itself initialized even when a step above
                // threw.
                bIsInitialized_f = true;
            }
        }

        public void vPopulateValues(byte _byteSiteId)
        {
            // Cleared for the reload and restored in finally, whatever the outcome.
            bIsInitialized_f = false;

            byteSiteID_p = _byteSiteId;

            var strFilter = string.Empty;
            try
            {
                // For site 3 this gives the filter SiteID = '3'.
                strFilter = @"SiteID = '" + byteSiteID_p + @"'";
                var dtEventNames = (DataSet)PanelManager.currentPanel.OLDDSCONFIG;
                if (dtEventNames.Tables["ComEvents"] != null)
                {
                    // The BindingSource filter shows only this site's ComEvents rows, while grid
                    // edits still act on rows of the underlying table.
                    var BindSourceComEevents = new BindingSource
                    {
                        DataSource = dtEventNames.Tables["ComEvents"],
                        Filter = strFilter
                    };
                    farPointSpreadComEvents_Sheet1.DataSource = BindSourceComEevents;
                    farPointSpreadComEvents_Sheet1.SetActiveCell(0, 0);
                }

                PopulateECSEventNames(_byteSiteId);

                // Both grids are enabled only when at least one counted device exists for this
                // site; with zero they stay disabled, as the designer created them.
                UpdateECSControlledVisibility(PanelManager.currentPanel.GetTotalVCMRVM4ECSBySite(_byteSiteId) > 0);

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            finally
            {
                bIsInitialized_f = true;
            }
        }

        private void UpdateECSControlledVisibility(bool isChecked)
        {
            UpdateECSControl(farPointSpreadAuxInputs, isChecked);
            UpdateECSControl(farPointSpreadComEvents, isChecked);
        }

        /// <summary>
        /// On the owning thread the control is set directly. From another thread, Invoke blocks
        /// while UpdateECSControlledVisibility runs on the UI thread and sets both grids.
        /// </summary>
        private void UpdateECSControl(Control control, bool isChecked)
        {
            if (!control.InvokeRequired)
            {
                control.Enabled = isChecked;
                return;
            }

            control.Invoke(new UpdateESCItems(UpdateECSControlledVisibility), isChecked);
        }

        /// <summary>
        /// Builds the lower grid as three consecutive blocks in fixed order: ECSNames, StatusNames,
        /// then BackgroundMusic rows, each filtered to the site. With 2, 3 and 1 matching rows the
        /// grid has 6 rows: the status rows are 2 to 4 and the music row is 5. CommitAuxChanges
        /// depends on this same order and on Select returning rows in the same sequence.
        /// </summary>
        private void PopulateECSEventNames(byte _byteSiteId)
        {
            var iCount = ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"]
                .Select("SiteID = " + _byteSiteId).Length;
            iCount += ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"]
                .Select("SiteID = " + _byteSiteId).Length;

            iCount += ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["BackgroundMusic"]
                .Select("SiteID = " + _byteSiteId).Length;

            farPointSpreadAuxInputs_Sheet1.Rows.Clear();
            // Clear empties the sheet; Add at index 0 then inserts exactly iCount blank rows for
            // the loops below to fill.
            farPointSpreadAuxInputs_Sheet1.Rows.Add(0, iCount);

            var IsSEDPresent = PanelManager.currentPanel.IsSEDPanelPresentInSystem();
            // The label word becomes EVS when an SED panel is present in the system, otherwise
            // ECS.
            var text = IsSEDPresent ? @"EVS" : @"ECS";

            int index;
            for (var i = 0;
                i < ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"]
                    .Select("SiteID = " + _byteSiteId).Length;
                i++)
            {
                // Item 2 is treated as a zero-based index and shown plus one; item 1 holds the
                // stored name.
                var iSiteIndex = Convert.ToInt32(((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"]
                    .Select("SiteID = " + _byteSiteId)[i].ItemArray[2]);
                farPointSpreadAuxInputs_Sheet1.Cells[i, 0].Value = @"Voice Aux " + text + @" " + (iSiteIndex + 1) +
                                                                   @" Alarm";
                // A stored name equal to the ECS default text is shown with the current label word
                // instead, so index 0 with EVS displays Voice Aux EVS 1 Active. Any other name is
                // shown as stored.
                if (((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"]
                    .Select("SiteID = " + _byteSiteId)[i].ItemArray[1].ToString() == "Voice Aux ECS " + (iSiteIndex + 1) +
                    " Active")
                    farPointSpreadAuxInputs_Sheet1.Cells[i, 1].Value = @"Voice Aux " + text + @" " + (iSiteIndex + 1) +
                                                                       @" Active";
                else
                    farPointSpreadAuxInputs_Sheet1.Cells[i, 1].Value = ((DataSet) PanelManager.currentPanel.OLDDSCONFIG)
                        .Tables["ECSNames"]
                        .Select("SiteID = " + _byteSiteId)[i].ItemArray[1].ToString();
            }

            // First grid row after the ECS block, for example 2 when two ECSNames rows match.
            index = ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"]
                .Select("SiteID = " + _byteSiteId).Length;
            for (var i = 0;
                i < ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"]
                    .Select("SiteID = " + _byteSiteId).Length;
                i++)
            {
                var iSiteIndex = Convert.ToInt32(
                    ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"]
                        .Select("SiteID = " + _byteSiteId)[i].ItemArray[2]);
                farPointSpreadAuxInputs_Sheet1.Cells[i + index, 0].Value = @"Voice Aux Status " + (iSiteIndex + 1);

                var strStatusName =
                    ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"]
                        .Select("SiteID = " + _byteSiteId)[i].ItemArray[1].ToString();
                farPointSpreadAuxInputs_Sheet1.Cells[i + index, 1].Value = strStatusName;
            }

            // Adding the status count gives the first row of the background music block.
            index += ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"]
                .Select("SiteID = " + _byteSiteId).Length;
            for (var i = 0;
                i < ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["BackgroundMusic"]
                    .Select("SiteID = " + _byteSiteId).Length;
                i++)
            {
                farPointSpreadAuxInputs_Sheet1.Cells[i + index, 0].Value = @"Background Music";

                var strBkMName =
                    ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["BackgroundMusic"]
                        .Select("SiteID = " + _byteSiteId)[i].ItemArray[1].ToString();
                farPointSpreadAuxInputs_Sheet1.Cells[i + index, 1].Value = strBkMName;
            }
        }

        /// <summary>
        /// Walks deviceHeader rows with a non-negative number, in ascending number order, and
        /// counts only the two repeater types. The row at the zero-based offset among them supplies
        /// location and SKId. If fewer matching rows exist, the outputs stay null and -1.
        /// </summary>
        private void DeviceName(int offset, out string deviceName, out int deviceID)
        {
            deviceName = null;
            deviceID = -1;
            var count = 0;

            var rows = ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["deviceHeader"]
                .Select("number >= 0", "number asc");

            for (var i = 0; i < rows.Length; i++)
                if (Convert.ToInt32(rows[i]["type"]) == (int) eSbusDeviceType.eSdtSLCCaseREPTR ||
                    Convert.ToInt32(rows[i]["type"]) == (int) eSbusDeviceType.eSdtThinREPTR)
                {
                    if (count == offset)
                    {
                        deviceName = rows[i]["location"].ToString();
                        deviceID = Convert.ToInt32(rows[i]["SKId"]);
                    }

                    count++;
                }
        }

        private void vSetUITextValues()
        {
            try
            {
                //To set the column labels
                farPointSpreadComEvents_Sheet1.Columns[0].Label = clsLang.strGetValue(clsLang.SKSS_ECSEVENTNUMBER);
                farPointSpreadComEvents_Sheet1.Columns[1].Label = clsLang.strGetValue(clsLang.SKSS_ECSCOMMNAME);
                farPointSpreadComEvents_Sheet1.Columns[2].Label = clsLang.strGetValue(clsLang.SKSS_ECSAUTORESETTIME);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vInitValues()
        {
        }

        private void vBindControls()
        {
            try
            {
                // Each column is found by its designer Tag and tied to a ComEvents field. The
                // event-number and reset-time columns get cell types built from objDefaults_p.
                farPointSpreadComEvents_Sheet1.Columns["MessageSystemEvent"].DataField = "EventNumber";
                farPointSpreadComEvents_Sheet1.Columns["MessageSystemEvent"].CellType =
                    new ECSComEventsGenericType(objDefaults_p);

                farPointSpreadComEvents_Sheet1.Columns["MessageCustomEventName"].DataField = "ECSCommNames";

                farPointSpreadComEvents_Sheet1.Columns["MessageAutoResetTime"].DataField = "ECSEventAutoResetTime";
                farPointSpreadComEvents_Sheet1.Columns["MessageAutoResetTime"].CellType =
                    new ECSAutoResetTimeType(objDefaults_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void farPointSpreadComEvents_KeyUp(object sender, KeyEventArgs e)
        {
            // Space on the active cell opens the same dialog as a right-click.
            if (e.KeyData == Keys.Space)
                ShowDialog(farPointSpreadComEvents_Sheet1.ActiveColumnIndex,
                    farPointSpreadComEvents_Sheet1.ActiveRowIndex);
        }

        private void farPointSpreadComEvents_CellClick(object sender, CellClickEventArgs e)
        {
            // Only right-clicks open a dialog; other clicks keep normal selection.
            if (e.Button == MouseButtons.Right) ShowDialog(e.Column, e.Row);
        }

        private void farPointSpreadAuxInputs_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The dialog writes its result into the cell first, so the commit of column 1, the
                // name column, copies the edited value.
                ShowAuxDialog(e.Column, e.Row);
                if (e.Column == 1) CommitAuxChanges(e.Column, e.Row);
            }
        }

        private void CommitAuxChanges(int columnIndex, int rowIndex)
        {
            // Maps a grid row back to its source using the block sizes from PopulateECSEventNames.
            // With 2, 3 and 1 matching rows, row 1 is the second ECSNames row and row 4 is
            // StatusNames match 4 - 2 = 2. Row 5 is BackgroundMusic match 5 - 5 = 0, and row 6 or
            // beyond changes nothing.
            var ecsCount = ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"]
                .Select("SiteID = " + byteSiteID_p).Length;
            var statusCount = ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"]
                .Select("SiteID = " + byteSiteID_p).Length;
            var bgmCount = ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["BackgroundMusic"]
                .Select("SiteID = " + byteSiteID_p).Length;

            if (rowIndex < ecsCount)
            {
                // IndexOf turns the chosen filtered row into its position in the full table, so
                // the write reaches the real row. AcceptChanges then marks every row of that table
                // unchanged.
                var ecsIndex = ((DataSet) PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"].Rows.IndexOf(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"].Select("SiteID = " + byteSiteID_p)[rowIndex]);
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"].Rows[ecsIndex][1] = farPointSpreadAuxInputs_Sheet1.Cells[rowIndex, columnIndex].Value;
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["ECSNames"].AcceptChanges();
                return;
            }
            if (rowIndex < statusCount + ecsCount)
            {
                var statusIndex = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"].Rows.IndexOf(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"].Select("SiteID = " + byteSiteID_p)[rowIndex - ecsCount]);
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"].Rows[statusIndex][1] = farPointSpreadAuxInputs_Sheet1.Cells[rowIndex, columnIndex].Value;
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["StatusNames"].AcceptChanges();
                return;
            }
            if (rowIndex < bgmCount + statusCount + ecsCount)
            {
                var bgmIndex = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["BackgroundMusic"].Rows.IndexOf(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["BackgroundMusic"].Select("SiteID = " + byteSiteID_p)[rowIndex - (statusCount + ecsCount)]);
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["BackgroundMusic"].Rows[bgmIndex][1] = farPointSpreadAuxInputs_Sheet1.Cells[rowIndex, columnIndex].Value;
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["BackgroundMusic"].AcceptChanges();
            }
        }

        private void ShowAuxDialog(int clickedColumnIndex, int clickedRowColumnIndex)
        {
            //We are interested only Com Event Name column 
            if (farPointSpreadAuxInputs_Sheet1.Columns[clickedColumnIndex].Label ==
                clsLang.strGetValue(clsLang.SKSS_ECSCOMMNAME))
            {
                // The cell text seeds the dialog; after it closes, GetValue replaces the cell
                // however the dialog was closed.
                var _fEventName = new frmEventName(farPointSpreadAuxInputs_Sheet1
                    .Cells[clickedRowColumnIndex, clickedColumnIndex].Value.ToString());
                _fEventName.ShowDialog();

                farPointSpreadAuxInputs_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value =
                    _fEventName.GetValue();
            }
        }


        /// <summary>
        /// Acts only on the upper grid and chooses by label text, so a column whose label matches
        /// neither language string opens nothing.
        /// </summary>
        private void ShowDialog(int clickedColumnIndex, int clickedRowColumnIndex)
        {
            //We are interested only Com Event Name column and Reset Time column
            if (farPointSpreadComEvents_Sheet1.Columns[clickedColumnIndex].Label ==
                clsLang.strGetValue(clsLang.SKSS_ECSCOMMNAME))
            {
                var _fEventName = new frmEventName(farPointSpreadComEvents_Sheet1
                    .Cells[clickedRowColumnIndex, clickedColumnIndex].Value.ToString());
                _fEventName.ShowDialog();

                farPointSpreadComEvents_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value =
                    _fEventName.GetValue();
            }

            if (farPointSpreadComEvents_Sheet1.Columns[clickedColumnIndex].Label ==
                clsLang.strGetValue(clsLang.SKSS_ECSAUTORESETTIME))
            {
                // A DBNull or null cell becomes 0 before the dialog opens.
                var _fAutoResetTime = new frmAutoResetTime(
                    farPointSpreadComEvents_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value is DBNull
                        ? 0
                        : Convert.ToInt32(farPointSpreadComEvents_Sheet1
                        .Cells[clickedRowColumnIndex, clickedColumnIndex].Value));
                // GetValue replaces the cell after the dialog closes, however it was closed.
                _fAutoResetTime.ShowDialog();

                farPointSpreadComEvents_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value =
                    _fAutoResetTime.GetValue();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two identically styled grids: the upper one with three locked columns and the
        /// lower one with two, both starting empty and disabled, each with a CellClick handler.
        /// Column Tag values are the keys vBindControls uses to find columns. The designer labels
        /// are the texts ShowAuxDialog compares against.
        /// </summary>
        private void InitializeComponent()
        {
            var namedStyle1 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            var namedStyle2 = new FarPoint.Win.Spread.NamedStyle("Style2");
            var namedStyle3 = new FarPoint.Win.Spread.NamedStyle("Style3");
            var namedStyle4 = new FarPoint.Win.Spread.NamedStyle("Style1");
            var enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            var namedStyle5 = new FarPoint.Win.Spread.NamedStyle("Style4");
            var namedStyle6 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            var namedStyle7 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            var enhancedCornerRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            var namedStyle8 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            var generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            var spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            var enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            var enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            var enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            var namedStyle9 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            var namedStyle10 = new FarPoint.Win.Spread.NamedStyle("Style2");
            var namedStyle11 = new FarPoint.Win.Spread.NamedStyle("Style3");
            var namedStyle12 = new FarPoint.Win.Spread.NamedStyle("Style1");
            var enhancedCornerRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            var namedStyle13 = new FarPoint.Win.Spread.NamedStyle("Style4");
            var namedStyle14 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            var namedStyle15 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            var enhancedCornerRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            var namedStyle16 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            var generalCellType2 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            var spreadSkin2 = new FarPoint.Win.Spread.SpreadSkin();
            var enhancedFocusIndicatorRenderer2 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            var enhancedInterfaceRenderer2 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            var enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.farPointSpreadAuxInputs = new FarPoint.Win.Spread.FpSpread();
            this.farPointSpreadAuxInputs_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.farPointSpreadComEvents = new FarPoint.Win.Spread.FpSpread();
            this.farPointSpreadComEvents_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize) (this.farPointSpreadAuxInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.farPointSpreadAuxInputs_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.farPointSpreadComEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.farPointSpreadComEvents_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // farPointSpreadAuxInputs
            // 
            this.farPointSpreadAuxInputs.AccessibleDescription = "fpPriority, Sheet1, Row 0, Column 0, ";
            this.farPointSpreadAuxInputs.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.farPointSpreadAuxInputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farPointSpreadAuxInputs.Enabled = false;
            this.farPointSpreadAuxInputs.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.farPointSpreadAuxInputs.Location = new System.Drawing.Point(3, 271);
            this.farPointSpreadAuxInputs.Margin = new System.Windows.Forms.Padding(0);
            this.farPointSpreadAuxInputs.Name = "farPointSpreadAuxInputs";
            namedStyle1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (211)))), ((int) (((byte) (220)))),
                ((int) (((byte) (233)))));
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.Locked = false;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Locked = false;
            namedStyle3.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle4.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle4.Locked = false;
            namedStyle4.NoteIndicatorColor = System.Drawing.Color.Red;
            enhancedCornerRenderer1.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                ((int) (((byte) (209)))), ((int) (((byte) (255)))));
            namedStyle4.Renderer = enhancedCornerRenderer1;
            namedStyle4.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle5.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle5.Locked = false;
            namedStyle5.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle5.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle6.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (228)))), ((int) (((byte) (236)))),
                ((int) (((byte) (247)))));
            namedStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle6.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle6.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle6.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle7.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (169)))), ((int) (((byte) (196)))),
                ((int) (((byte) (233)))));
            namedStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle7.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle7.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle7.Renderer = enhancedCornerRenderer2;
            namedStyle7.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle8.BackColor = System.Drawing.SystemColors.Window;
            namedStyle8.CellType = generalCellType1;
            namedStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle8.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle8.Renderer = generalCellType1;
            this.farPointSpreadAuxInputs.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[]
            {
                namedStyle1,
                namedStyle2,
                namedStyle3,
                namedStyle4,
                namedStyle5,
                namedStyle6,
                namedStyle7,
                namedStyle8
            });
            this.farPointSpreadAuxInputs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.farPointSpreadAuxInputs.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.farPointSpreadAuxInputs.SelectionBlockOptions =
                FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.farPointSpreadAuxInputs.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[]
            {
                this.farPointSpreadAuxInputs_Sheet1
            });
            this.farPointSpreadAuxInputs.Size = new System.Drawing.Size(802, 249);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle5;
            spreadSkin1.CornerDefaultStyle = namedStyle7;
            spreadSkin1.DefaultStyle = namedStyle8;
            spreadSkin1.FocusRenderer = enhancedFocusIndicatorRenderer1;
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (161)))),
                ((int) (((byte) (186)))), ((int) (((byte) (221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int) (((byte) (183)))),
                ((int) (((byte) (210)))), ((int) (((byte) (244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))),
                ((int) (((byte) (231)))), ((int) (((byte) (249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int) (((byte) (216)))),
                ((int) (((byte) (228)))), ((int) (((byte) (244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int) (((byte) (213)))),
                ((int) (((byte) (229)))), ((int) (((byte) (249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (161)))),
                ((int) (((byte) (186)))), ((int) (((byte) (221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "MySkin";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle6;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.farPointSpreadAuxInputs.Skin = spreadSkin1;
            this.farPointSpreadAuxInputs.TabIndex = 30;
            this.farPointSpreadAuxInputs.TabStripRatio = 0.50166112956810652D;
            this.farPointSpreadAuxInputs.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.farPointSpreadAuxInputs.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.farPointSpreadAuxInputs.CellClick +=
                new FarPoint.Win.Spread.CellClickEventHandler(this.farPointSpreadAuxInputs_CellClick);
            this.farPointSpreadAuxInputs.SetActiveViewport(0, -1, -1);
            // 
            // farPointSpreadAuxInputs_Sheet1
            // 
            this.farPointSpreadAuxInputs_Sheet1.Reset();
            this.farPointSpreadAuxInputs_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.farPointSpreadAuxInputs_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.farPointSpreadAuxInputs_Sheet1.ColumnCount = 2;
            this.farPointSpreadAuxInputs_Sheet1.RowCount = 0;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.ColumnCount = 0;
            this.farPointSpreadAuxInputs_Sheet1.ActiveColumnIndex = -1;
            this.farPointSpreadAuxInputs_Sheet1.ActiveRowIndex = -1;
            this.farPointSpreadAuxInputs_Sheet1.AutoGenerateColumns = false;
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "System Event";
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Custom Event Name";
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles
                .Off;
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style4";
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Font =
                new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Label = "System Event";
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Locked = true;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Resizable = false;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).ShowSortIndicator = false;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Tag = "MessageSystemEvent";
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Width = 200F;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Label = "Custom Event Name";
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Locked = true;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Resizable = false;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).ShowSortIndicator = false;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Tag = "MessageCustomEventName";
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Width = 400F;
            this.farPointSpreadAuxInputs_Sheet1.DataAutoCellTypes = false;
            this.farPointSpreadAuxInputs_Sheet1.DataAutoHeadings = false;
            this.farPointSpreadAuxInputs_Sheet1.DataAutoSizeColumns = false;
            this.farPointSpreadAuxInputs_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.Visible = false;
            this.farPointSpreadAuxInputs_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.farPointSpreadAuxInputs_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.farPointSpreadAuxInputs_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.farPointSpreadAuxInputs_Sheet1.SelectionStyle =
                FarPoint.Win.Spread.SelectionStyles.SelectionCells;
            this.farPointSpreadAuxInputs_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Cell;
            this.farPointSpreadAuxInputs_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.farPointSpreadAuxInputs_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // farPointSpreadComEvents
            // 
            this.farPointSpreadComEvents.AccessibleDescription = "fpPriority, Sheet1, Row 0, Column 0, ";
            this.farPointSpreadComEvents.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.farPointSpreadComEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farPointSpreadComEvents.Enabled = false;
            this.farPointSpreadComEvents.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.farPointSpreadComEvents.Location = new System.Drawing.Point(3, 1);
            this.farPointSpreadComEvents.Margin = new System.Windows.Forms.Padding(0);
            this.farPointSpreadComEvents.Name = "farPointSpreadComEvents";
            namedStyle9.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (211)))), ((int) (((byte) (220)))),
                ((int) (((byte) (233)))));
            namedStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle9.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle9.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle9.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle10.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle10.Locked = false;
            namedStyle10.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle10.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle11.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle11.Locked = false;
            namedStyle11.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle11.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle12.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle12.Locked = false;
            namedStyle12.NoteIndicatorColor = System.Drawing.Color.Red;
            enhancedCornerRenderer3.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (173)))),
                ((int) (((byte) (209)))), ((int) (((byte) (255)))));
            namedStyle12.Renderer = enhancedCornerRenderer3;
            namedStyle12.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle13.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle13.Locked = false;
            namedStyle13.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle13.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle14.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (228)))), ((int) (((byte) (236)))),
                ((int) (((byte) (247)))));
            namedStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle14.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle14.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle14.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle15.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (169)))), ((int) (((byte) (196)))),
                ((int) (((byte) (233)))));
            namedStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle15.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle15.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle15.Renderer = enhancedCornerRenderer4;
            namedStyle15.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle16.BackColor = System.Drawing.SystemColors.Window;
            namedStyle16.CellType = generalCellType2;
            namedStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle16.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle16.Renderer = generalCellType2;
            this.farPointSpreadComEvents.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[]
            {
                namedStyle9,
                namedStyle10,
                namedStyle11,
                namedStyle12,
                namedStyle13,
                namedStyle14,
                namedStyle15,
                namedStyle16
            });
            this.farPointSpreadComEvents.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.farPointSpreadComEvents.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.farPointSpreadComEvents.SelectionBlockOptions =
                FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.farPointSpreadComEvents.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[]
            {
                this.farPointSpreadComEvents_Sheet1
            });
            this.farPointSpreadComEvents.Size = new System.Drawing.Size(802, 248);
            spreadSkin2.ColumnHeaderDefaultStyle = namedStyle13;
            spreadSkin2.CornerDefaultStyle = namedStyle15;
            spreadSkin2.DefaultStyle = namedStyle16;
            spreadSkin2.FocusRenderer = enhancedFocusIndicatorRenderer2;
            enhancedInterfaceRenderer2.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer2.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (161)))),
                ((int) (((byte) (186)))), ((int) (((byte) (221)))));
            enhancedInterfaceRenderer2.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int) (((byte) (183)))),
                ((int) (((byte) (210)))), ((int) (((byte) (244)))));
            enhancedInterfaceRenderer2.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int) (((byte) (217)))),
                ((int) (((byte) (231)))), ((int) (((byte) (249)))));
            enhancedInterfaceRenderer2.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int) (((byte) (216)))),
                ((int) (((byte) (228)))), ((int) (((byte) (244)))));
            enhancedInterfaceRenderer2.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int) (((byte) (213)))),
                ((int) (((byte) (229)))), ((int) (((byte) (249)))));
            enhancedInterfaceRenderer2.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (161)))),
                ((int) (((byte) (186)))), ((int) (((byte) (221)))));
            spreadSkin2.InterfaceRenderer = enhancedInterfaceRenderer2;
            spreadSkin2.Name = "MySkin";
            spreadSkin2.RowHeaderDefaultStyle = namedStyle14;
            spreadSkin2.ScrollBarRenderer = enhancedScrollBarRenderer2;
            spreadSkin2.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.farPointSpreadComEvents.Skin = spreadSkin2;
            this.farPointSpreadComEvents.TabIndex = 29;
            this.farPointSpreadComEvents.TabStripRatio = 0.50166112956810652D;
            this.farPointSpreadComEvents.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.farPointSpreadComEvents.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.farPointSpreadComEvents.CellClick +=
                new FarPoint.Win.Spread.CellClickEventHandler(this.farPointSpreadComEvents_CellClick);
            this.farPointSpreadComEvents.SetActiveViewport(0, -1, -1);
            // 
            // farPointSpreadComEvents_Sheet1
            // 
            this.farPointSpreadComEvents_Sheet1.Reset();
            this.farPointSpreadComEvents_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.farPointSpreadComEvents_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.farPointSpreadComEvents_Sheet1.ColumnCount = 3;
            this.farPointSpreadComEvents_Sheet1.RowCount = 0;
            this.farPointSpreadComEvents_Sheet1.RowHeader.ColumnCount = 0;
            this.farPointSpreadComEvents_Sheet1.ActiveColumnIndex = -1;
            this.farPointSpreadComEvents_Sheet1.ActiveRowIndex = -1;
            this.farPointSpreadComEvents_Sheet1.AutoGenerateColumns = false;
            this.farPointSpreadComEvents_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor =
                System.Drawing.Color.Red;
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "System Event";
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Custom Event Name";
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Auto Reset Time";
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles
                .Off;
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style4";
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Font =
                new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Label = "System Event";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Locked = true;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Resizable = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).ShowSortIndicator = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Tag = "MessageSystemEvent";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Width = 200F;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Label = "Custom Event Name";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Locked = true;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Resizable = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).ShowSortIndicator = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Tag = "MessageCustomEventName";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Width = 300F;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Label = "Auto Reset Time";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Locked = true;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Resizable = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).ShowSortIndicator = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Tag = "MessageAutoResetTime";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Width = 100F;
            this.farPointSpreadComEvents_Sheet1.DataAutoCellTypes = false;
            this.farPointSpreadComEvents_Sheet1.DataAutoHeadings = false;
            this.farPointSpreadComEvents_Sheet1.DataAutoSizeColumns = false;
            this.farPointSpreadComEvents_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.farPointSpreadComEvents_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.farPointSpreadComEvents_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.farPointSpreadComEvents_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadComEvents_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.farPointSpreadComEvents_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.farPointSpreadComEvents_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadComEvents_Sheet1.RowHeader.Visible = false;
            this.farPointSpreadComEvents_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.farPointSpreadComEvents_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.farPointSpreadComEvents_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.farPointSpreadComEvents_Sheet1.SelectionStyle =
                FarPoint.Win.Spread.SelectionStyles.SelectionCells;
            this.farPointSpreadComEvents_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Cell;
            this.farPointSpreadComEvents_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.farPointSpreadComEvents_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // pnlECSEventNames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.farPointSpreadAuxInputs);
            this.Controls.Add(this.farPointSpreadComEvents);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "pnlECSEventNames";
            this.Size = new System.Drawing.Size(836, 582);
            ((System.ComponentModel.ISupportInitialize) (this.farPointSpreadAuxInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.farPointSpreadAuxInputs_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.farPointSpreadComEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.farPointSpreadComEvents_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
