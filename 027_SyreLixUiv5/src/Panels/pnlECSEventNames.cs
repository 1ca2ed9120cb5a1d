/*
 * Shows and edits event names for one site in two Spread grids. The upper grid is bound through a
 * filtered BindingSource to the site's "ComEvents" rows. The lower grid is filled by hand from the
 * site's "ECSNames", "StatusNames" and "BackgroundMusic" rows, stacked in that order. Call
 * vSetConfigObject first, since it supplies the parent dataset, column labels and bindings, and
 * then vPopulateValues for each site. Right-click or Space opens a modal editor; lower-grid edits
 * are written back into the matching table row by position. Both grids are enabled only when the
 * parent dataset reports a positive count for the site.
 */
namespace SyreLix.Ui.v5.Panels
{
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;
    using BrasaNo;
    using SyreLix.Dal.v5.Schemas;
    using SyreLix.Lang;
    using SyreLix.Ui.v5.Dialogs;
    using SyreLix.Ui.v5.Forms;
    using SyreLix.Ui.v5.UserControls;
    using SyreLix.Utility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class pnlECSEventNames : UserControl
    {
        /// <summary>
        /// Site shown by the last vPopulateValues call; CommitAuxChanges rebuilds its row filters
        /// from it, so it must match the rows currently in the lower grid.
        /// </summary>
        private byte byteSiteID_p;
        /// <summary>
        /// Set false while vPopulateValues runs, then set true in a finally block, so it ends true
        /// even when loading throws.
        /// </summary>
        public bool bIsInitialized_f;
        private System.ComponentModel.IContainer components;
        private FpSpread farPointSpreadAuxInputs;
        private SheetView farPointSpreadAuxInputs_Sheet1;
        private FpSpread farPointSpreadComEvents;
        private SheetView farPointSpreadComEvents_Sheet1;
        private dsConfigDefaults objDefaults_p;
        /// <summary>
        /// Owner of dsConfiguration_f; set by vSetConfigObject and dereferenced by every data
        /// method, so those calls fail until it is set.
        /// </summary>
        private uc6820 ucParent_p;

        public pnlECSEventNames()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Maps a lower-grid row back to its source row using the stacking order
        /// PopulateECSEventNames uses: ECSNames first, then StatusNames, then BackgroundMusic. With
        /// 3 ECS rows, 2 status rows and 1 music row, row 4 falls in the second band and picks
        /// StatusNames Select()[4 - 3] = [1]. A row at or past the total matches no band and
        /// nothing is written. The cell value goes into column 1 of the found row, and
        /// AcceptChanges marks that table's pending changes as accepted.
        /// </summary>
        private void CommitAuxChanges(int columnIndex, int rowIndex)
        {
            int num = ucParent_p.dsConfiguration_f.Tables["ECSNames"].Select("SiteID = " + byteSiteID_p).Length;
            int num2 = ucParent_p.dsConfiguration_f.Tables["StatusNames"].Select("SiteID = " + byteSiteID_p).Length;
            int num3 = ucParent_p.dsConfiguration_f.Tables["BackgroundMusic"].Select("SiteID = " + byteSiteID_p).Length;
            if (rowIndex < num)
            {
                int num4 = ucParent_p.dsConfiguration_f.Tables["ECSNames"].Rows.IndexOf(ucParent_p.dsConfiguration_f.Tables["ECSNames"].Select("SiteID = " + byteSiteID_p)[rowIndex]);
                ucParent_p.dsConfiguration_f.Tables["ECSNames"].Rows[num4][1] = this.farPointSpreadAuxInputs_Sheet1.Cells[rowIndex, columnIndex].Value;
                ucParent_p.dsConfiguration_f.Tables["ECSNames"].AcceptChanges();
            }
            else if (rowIndex < (num2 + num))
            {
                int num5 = ucParent_p.dsConfiguration_f.Tables["StatusNames"].Rows.IndexOf(ucParent_p.dsConfiguration_f.Tables["StatusNames"].Select("SiteID = " + byteSiteID_p)[rowIndex - num]);
                ucParent_p.dsConfiguration_f.Tables["StatusNames"].Rows[num5][1] = this.farPointSpreadAuxInputs_Sheet1.Cells[rowIndex, columnIndex].Value;
                ucParent_p.dsConfiguration_f.Tables["StatusNames"].AcceptChanges();
            }
            else if (rowIndex < ((num3 + num2) + num))
            {
                int num6 = ucParent_p.dsConfiguration_f.Tables["BackgroundMusic"].Rows.IndexOf(ucParent_p.dsConfiguration_f.Tables["BackgroundMusic"].Select("SiteID = " + byteSiteID_p)[rowIndex - (num2 + num)]);
                ucParent_p.dsConfiguration_f.Tables["BackgroundMusic"].Rows[num6][1] = this.farPointSpreadAuxInputs_Sheet1.Cells[rowIndex, columnIndex].Value;
                ucParent_p.dsConfiguration_f.Tables["BackgroundMusic"].AcceptChanges();
            }
        }

        /// <summary>
        /// Counts only deviceHeader rows whose "type" is 0x48 or 0x49, taken in ascending "number"
        /// order. It returns the location and SKId of the zero-based match at position offset, so
        /// offset 1 yields the second such row. When fewer rows match, the outputs stay null and
        /// -1.
        /// </summary>
        private void DeviceName(int offset, out string deviceName, out int deviceID)
        {
            deviceName = null;
            deviceID = -1;
            int num = 0;
            DataRow[] rowArray = ucParent_p.dsConfiguration_f.Tables["deviceHeader"].Select("number >= 0", "number asc");
            for (int i = 0; i < rowArray.Length; i++)
            {
                if ((Convert.ToInt32(rowArray[i]["type"]) == 0x48) || (Convert.ToInt32(rowArray[i]["type"]) == 0x49))
                {
                    if (num == offset)
                    {
                        deviceName = rowArray[i]["location"].ToString();
                        deviceID = Convert.ToInt32(rowArray[i]["SKId"]);
                    }
                    num++;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only a right-click acts. The commit runs for column 1 even when the label check inside
        /// ShowAuxDialog opens no dialog, and then it writes back the unchanged cell text.
        /// </summary>
        private void farPointSpreadAuxInputs_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.ShowAuxDialog(e.Column, e.Row);
                if (e.Column == 1)
                {
                    this.CommitAuxChanges(e.Column, e.Row);
                }
            }
        }

        private void farPointSpreadComEvents_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The target column is chosen by comparing header labels in ShowDialog, not by
                // index.
                this.ShowDialog(e.Column, e.Row);
            }
        }

        /// <summary>
        /// Space opens the same editor as a right-click, but for the active cell.
        /// </summary>
        private void farPointSpreadComEvents_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.ShowDialog(this.farPointSpreadComEvents_Sheet1.ActiveColumnIndex, this.farPointSpreadComEvents_Sheet1.ActiveRowIndex);
            }
        }

        /// <summary>
        /// Both grids start disabled with zero rows and locked columns, so values change only
        /// through the dialogs. The column Tag strings set here are the keys that vBindControls
        /// passes to Columns[...].
        /// </summary>
        private void InitializeComponent()
        {
            NamedStyle style = new NamedStyle("ColumnHeaderEnhanced");
            NamedStyle style2 = new NamedStyle("Style2");
            NamedStyle style3 = new NamedStyle("Style3");
            NamedStyle style4 = new NamedStyle("Style1");
            EnhancedCornerRenderer renderer = new EnhancedCornerRenderer();
            NamedStyle style5 = new NamedStyle("Style4");
            NamedStyle style6 = new NamedStyle("RowHeaderEnhanced");
            NamedStyle style7 = new NamedStyle("CornerEnhanced");
            EnhancedCornerRenderer renderer2 = new EnhancedCornerRenderer();
            NamedStyle style8 = new NamedStyle("DataAreaDefault");
            GeneralCellType type = new GeneralCellType();
            SpreadSkin skin = new SpreadSkin();
            EnhancedFocusIndicatorRenderer renderer3 = new EnhancedFocusIndicatorRenderer();
            EnhancedInterfaceRenderer renderer4 = new EnhancedInterfaceRenderer();
            EnhancedScrollBarRenderer renderer5 = new EnhancedScrollBarRenderer();
            NamedStyle style9 = new NamedStyle("ColumnHeaderEnhanced");
            NamedStyle style10 = new NamedStyle("Style2");
            NamedStyle style11 = new NamedStyle("Style3");
            NamedStyle style12 = new NamedStyle("Style1");
            EnhancedCornerRenderer renderer6 = new EnhancedCornerRenderer();
            NamedStyle style13 = new NamedStyle("Style4");
            NamedStyle style14 = new NamedStyle("RowHeaderEnhanced");
            NamedStyle style15 = new NamedStyle("CornerEnhanced");
            EnhancedCornerRenderer renderer7 = new EnhancedCornerRenderer();
            NamedStyle style16 = new NamedStyle("DataAreaDefault");
            GeneralCellType type2 = new GeneralCellType();
            SpreadSkin skin2 = new SpreadSkin();
            EnhancedFocusIndicatorRenderer renderer8 = new EnhancedFocusIndicatorRenderer();
            EnhancedInterfaceRenderer renderer9 = new EnhancedInterfaceRenderer();
            EnhancedScrollBarRenderer renderer10 = new EnhancedScrollBarRenderer();

            this.farPointSpreadAuxInputs = new FpSpread();
            this.farPointSpreadAuxInputs_Sheet1 = new SheetView();
            this.farPointSpreadComEvents = new FpSpread();
            this.farPointSpreadComEvents_Sheet1 = new SheetView();
            ((ISupportInitialize)this.farPointSpreadAuxInputs).BeginInit();
            ((ISupportInitialize)this.farPointSpreadAuxInputs_Sheet1).BeginInit();
            ((ISupportInitialize)this.farPointSpreadComEvents).BeginInit();
            ((ISupportInitialize)this.farPointSpreadComEvents_Sheet1).BeginInit();
            base.SuspendLayout();
            this.farPointSpreadAuxInputs.AccessibleDescription = "fpPriority, Sheet1, Row 0, Column 0, ";
            this.farPointSpreadAuxInputs.BackColor = SystemColors.GradientInactiveCaption;
            this.farPointSpreadAuxInputs.BorderStyle = BorderStyle.FixedSingle;
            this.farPointSpreadAuxInputs.Enabled = false;
            this.farPointSpreadAuxInputs.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.farPointSpreadAuxInputs.Location = new Point(2, 220);
            this.farPointSpreadAuxInputs.Margin = new Padding(0);
            this.farPointSpreadAuxInputs.Name = "farPointSpreadAuxInputs";
            style.BackColor = Color.FromArgb(0xd3, 220, 0xe9);
            style.ForeColor = SystemColors.ControlText;
            style.HorizontalAlignment = CellHorizontalAlignment.Center;
            style.NoteIndicatorColor = Color.Red;
            style.VerticalAlignment = CellVerticalAlignment.Center;
            style2.ForeColor = SystemColors.ControlText;
            style2.HorizontalAlignment = CellHorizontalAlignment.Center;
            style2.Locked = false;
            style2.NoteIndicatorColor = Color.Red;
            style2.VerticalAlignment = CellVerticalAlignment.Center;
            style3.ForeColor = SystemColors.ControlText;
            style3.HorizontalAlignment = CellHorizontalAlignment.Center;
            style3.Locked = false;
            style3.NoteIndicatorColor = Color.Red;
            style3.VerticalAlignment = CellVerticalAlignment.Center;
            style4.ForeColor = SystemColors.ControlText;
            style4.HorizontalAlignment = CellHorizontalAlignment.Center;
            style4.Locked = false;
            style4.NoteIndicatorColor = Color.Red;
            renderer.ActiveBackgroundColor = Color.FromArgb(0xad, 0xd1, 0xff);
            style4.Renderer = renderer;
            style4.VerticalAlignment = CellVerticalAlignment.Center;
            style5.ForeColor = SystemColors.ControlText;
            style5.HorizontalAlignment = CellHorizontalAlignment.Center;
            style5.Locked = false;
            style5.NoteIndicatorColor = Color.Red;
            style5.VerticalAlignment = CellVerticalAlignment.Center;
            style6.BackColor = Color.FromArgb(0xe4, 0xec, 0xf7);
            style6.ForeColor = SystemColors.ControlText;
            style6.HorizontalAlignment = CellHorizontalAlignment.Center;
            style6.NoteIndicatorColor = Color.Red;
            style6.VerticalAlignment = CellVerticalAlignment.Center;
            style7.BackColor = Color.FromArgb(0xa9, 0xc4, 0xe9);
            style7.ForeColor = SystemColors.ControlText;
            style7.HorizontalAlignment = CellHorizontalAlignment.Center;
            style7.NoteIndicatorColor = Color.Red;
            style7.Renderer = renderer2;
            style7.VerticalAlignment = CellVerticalAlignment.Center;
            style8.BackColor = SystemColors.Window;
            style8.CellType = type;
            style8.ForeColor = SystemColors.WindowText;
            style8.NoteIndicatorColor = Color.Red;
            style8.Renderer = type;
            this.farPointSpreadAuxInputs.NamedStyles.AddRange(new NamedStyle[] { style, style2, style3, style4, style5, style6, style7, style8 });
            this.farPointSpreadAuxInputs.RightToLeft = RightToLeft.No;
            this.farPointSpreadAuxInputs.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Both;
            this.farPointSpreadAuxInputs.SelectionBlockOptions = SelectionBlockOptions.Cells;
            this.farPointSpreadAuxInputs.Sheets.AddRange(new SheetView[] { this.farPointSpreadAuxInputs_Sheet1 });
            this.farPointSpreadAuxInputs.Size = new Size(602, 0xcb);
            skin.ColumnHeaderDefaultStyle = style5;
            skin.CornerDefaultStyle = style7;
            skin.DefaultStyle = style8;
            skin.FocusRenderer = renderer3;
            renderer4.GrayAreaColor = SystemColors.InactiveCaptionText;
            renderer4.ScrollBoxBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            renderer4.SheetTabLowerActiveColor = Color.FromArgb(0xb7, 210, 0xf4);
            renderer4.SheetTabLowerNormalColor = Color.FromArgb(0xd9, 0xe7, 0xf9);
            renderer4.SheetTabUpperActiveColor = Color.FromArgb(0xd8, 0xe4, 0xf4);
            renderer4.SheetTabUpperNormalColor = Color.FromArgb(0xd5, 0xe5, 0xf9);
            renderer4.TabStripBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            skin.InterfaceRenderer = renderer4;
            skin.Name = "MySkin";
            skin.RowHeaderDefaultStyle = style6;
            skin.ScrollBarRenderer = renderer5;
            skin.SelectionRenderer = new DefaultSelectionRenderer();
            this.farPointSpreadAuxInputs.Skin = skin;
            this.farPointSpreadAuxInputs.TabIndex = 30;
            this.farPointSpreadAuxInputs.TabStripRatio = 0.501661129568106;
            this.farPointSpreadAuxInputs.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.farPointSpreadAuxInputs.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadAuxInputs.CellClick += new CellClickEventHandler(this.farPointSpreadAuxInputs_CellClick);
            this.farPointSpreadAuxInputs_Sheet1.Reset();
            this.farPointSpreadAuxInputs_Sheet1.SheetName = "Sheet1";
            this.farPointSpreadAuxInputs_Sheet1.ReferenceStyle = ReferenceStyle.R1C1;
            this.farPointSpreadAuxInputs_Sheet1.ColumnCount = 2;
            this.farPointSpreadAuxInputs_Sheet1.RowCount = 0;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.ColumnCount = 0;
            this.farPointSpreadAuxInputs_Sheet1.ActiveRowIndex = -1;
            this.farPointSpreadAuxInputs_Sheet1.AutoGenerateColumns = false;
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "System Event";
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Custom Event Name";
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style4";
            this.farPointSpreadAuxInputs_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Font = new Font("Microsoft Sans Serif", 8.25f);
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Label = "System Event";
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Locked = true;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Resizable = false;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).ShowSortIndicator = false;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Tag = "MessageSystemEvent";
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(0).Width = 200f;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Label = "Custom Event Name";
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Locked = true;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Resizable = false;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).ShowSortIndicator = false;
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Tag = "MessageCustomEventName";
            this.farPointSpreadAuxInputs_Sheet1.Columns.Get(1).Width = 400f;
            this.farPointSpreadAuxInputs_Sheet1.DataAutoCellTypes = false;
            this.farPointSpreadAuxInputs_Sheet1.DataAutoHeadings = false;
            this.farPointSpreadAuxInputs_Sheet1.DataAutoSizeColumns = false;
            this.farPointSpreadAuxInputs_Sheet1.LockForeColor = Color.Black;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.farPointSpreadAuxInputs_Sheet1.RowHeader.Visible = false;
            this.farPointSpreadAuxInputs_Sheet1.SelectionBackColor = Color.Black;
            this.farPointSpreadAuxInputs_Sheet1.SelectionForeColor = Color.White;
            this.farPointSpreadAuxInputs_Sheet1.SelectionPolicy = SelectionPolicy.MultiRange;
            this.farPointSpreadAuxInputs_Sheet1.SelectionStyle = SelectionStyles.SelectionColors;
            this.farPointSpreadAuxInputs_Sheet1.SelectionUnit = SelectionUnit.Row;
            this.farPointSpreadAuxInputs_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadAuxInputs_Sheet1.ReferenceStyle = ReferenceStyle.A1;
            this.farPointSpreadAuxInputs.SetActiveViewport(0, -1, 0);
            this.farPointSpreadComEvents.AccessibleDescription = "fpPriority, Sheet1, Row 0, Column 0, ";
            this.farPointSpreadComEvents.BackColor = SystemColors.GradientInactiveCaption;
            this.farPointSpreadComEvents.BorderStyle = BorderStyle.FixedSingle;
            this.farPointSpreadComEvents.Enabled = false;
            this.farPointSpreadComEvents.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.farPointSpreadComEvents.Location = new Point(2, 1);
            this.farPointSpreadComEvents.Margin = new Padding(0);
            this.farPointSpreadComEvents.Name = "farPointSpreadComEvents";
            style9.BackColor = Color.FromArgb(0xd3, 220, 0xe9);
            style9.ForeColor = SystemColors.ControlText;
            style9.HorizontalAlignment = CellHorizontalAlignment.Center;
            style9.NoteIndicatorColor = Color.Red;
            style9.VerticalAlignment = CellVerticalAlignment.Center;
            style10.ForeColor = SystemColors.ControlText;
            style10.HorizontalAlignment = CellHorizontalAlignment.Center;
            style10.Locked = false;
            style10.NoteIndicatorColor = Color.Red;
            style10.VerticalAlignment = CellVerticalAlignment.Center;
            style11.ForeColor = SystemColors.ControlText;
            style11.HorizontalAlignment = CellHorizontalAlignment.Center;
            style11.Locked = false;
            style11.NoteIndicatorColor = Color.Red;
            style11.VerticalAlignment = CellVerticalAlignment.Center;
            style12.ForeColor = SystemColors.ControlText;
            style12.HorizontalAlignment = CellHorizontalAlignment.Center;
            style12.Locked = false;
            style12.NoteIndicatorColor = Color.Red;
            renderer6.ActiveBackgroundColor = Color.FromArgb(0xad, 0xd1, 0xff);
            style12.Renderer = renderer6;
            style12.VerticalAlignment = CellVerticalAlignment.Center;
            style13.ForeColor = SystemColors.ControlText;
            style13.HorizontalAlignment = CellHorizontalAlignment.Center;
            style13.Locked = false;
            style13.NoteIndicatorColor = Color.Red;
            style13.VerticalAlignment = CellVerticalAlignment.Center;
            style14.BackColor = Color.FromArgb(0xe4, 0xec, 0xf7);
            style14.ForeColor = SystemColors.ControlText;
            style14.HorizontalAlignment = CellHorizontalAlignment.Center;
            style14.NoteIndicatorColor = Color.Red;
            style14.VerticalAlignment = CellVerticalAlignment.Center;
            style15.BackColor = Color.FromArgb(0xa9, 0xc4, 0xe9);
            style15.ForeColor = SystemColors.ControlText;
            style15.HorizontalAlignment = CellHorizontalAlignment.Center;
            style15.NoteIndicatorColor = Color.Red;
            style15.Renderer = renderer7;
            style15.VerticalAlignment = CellVerticalAlignment.Center;
            style16.BackColor = SystemColors.Window;
            style16.CellType = type2;
            style16.ForeColor = SystemColors.WindowText;
            style16.NoteIndicatorColor = Color.Red;
            style16.Renderer = type2;
            this.farPointSpreadComEvents.NamedStyles.AddRange(new NamedStyle[] { style9, style10, style11, style12, style13, style14, style15, style16 });
            this.farPointSpreadComEvents.RightToLeft = RightToLeft.No;
            this.farPointSpreadComEvents.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Both;
            this.farPointSpreadComEvents.SelectionBlockOptions = SelectionBlockOptions.Cells;
            this.farPointSpreadComEvents.Sheets.AddRange(new SheetView[] { this.farPointSpreadComEvents_Sheet1 });
            this.farPointSpreadComEvents.Size = new Size(602, 0xca);
            skin2.ColumnHeaderDefaultStyle = style13;
            skin2.CornerDefaultStyle = style15;
            skin2.DefaultStyle = style16;
            skin2.FocusRenderer = renderer8;
            renderer9.GrayAreaColor = SystemColors.InactiveCaptionText;
            renderer9.ScrollBoxBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            renderer9.SheetTabLowerActiveColor = Color.FromArgb(0xb7, 210, 0xf4);
            renderer9.SheetTabLowerNormalColor = Color.FromArgb(0xd9, 0xe7, 0xf9);
            renderer9.SheetTabUpperActiveColor = Color.FromArgb(0xd8, 0xe4, 0xf4);
            renderer9.SheetTabUpperNormalColor = Color.FromArgb(0xd5, 0xe5, 0xf9);
            renderer9.TabStripBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            skin2.InterfaceRenderer = renderer9;
            skin2.Name = "MySkin";
            skin2.RowHeaderDefaultStyle = style14;
            skin2.ScrollBarRenderer = renderer10;
            skin2.SelectionRenderer = new DefaultSelectionRenderer();
            this.farPointSpreadComEvents.Skin = skin2;
            this.farPointSpreadComEvents.TabIndex = 0x1d;
            this.farPointSpreadComEvents.TabStripRatio = 0.501661129568106;
            this.farPointSpreadComEvents.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.farPointSpreadComEvents.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadComEvents.CellClick += new CellClickEventHandler(this.farPointSpreadComEvents_CellClick);
            this.farPointSpreadComEvents_Sheet1.Reset();
            this.farPointSpreadComEvents_Sheet1.SheetName = "Sheet1";
            this.farPointSpreadComEvents_Sheet1.ReferenceStyle = ReferenceStyle.R1C1;
            this.farPointSpreadComEvents_Sheet1.ColumnCount = 3;
            this.farPointSpreadComEvents_Sheet1.RowCount = 0;
            this.farPointSpreadComEvents_Sheet1.RowHeader.ColumnCount = 0;
            this.farPointSpreadComEvents_Sheet1.ActiveRowIndex = -1;
            this.farPointSpreadComEvents_Sheet1.AutoGenerateColumns = false;
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "System Event";
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Custom Event Name";
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Auto Reset Time";
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style4";
            this.farPointSpreadComEvents_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Font = new Font("Microsoft Sans Serif", 8.25f);
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Label = "System Event";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Locked = true;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Resizable = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).ShowSortIndicator = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Tag = "MessageSystemEvent";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(0).Width = 200f;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Label = "Custom Event Name";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Locked = true;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Resizable = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).ShowSortIndicator = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Tag = "MessageCustomEventName";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(1).Width = 300f;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Label = "Auto Reset Time";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Locked = true;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Resizable = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).ShowSortIndicator = false;
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Tag = "MessageAutoResetTime";
            this.farPointSpreadComEvents_Sheet1.Columns.Get(2).Width = 100f;
            this.farPointSpreadComEvents_Sheet1.DataAutoCellTypes = false;
            this.farPointSpreadComEvents_Sheet1.DataAutoHeadings = false;
            this.farPointSpreadComEvents_Sheet1.DataAutoSizeColumns = false;
            this.farPointSpreadComEvents_Sheet1.LockForeColor = Color.Black;
            this.farPointSpreadComEvents_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.farPointSpreadComEvents_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.farPointSpreadComEvents_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.farPointSpreadComEvents_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.farPointSpreadComEvents_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.farPointSpreadComEvents_Sheet1.RowHeader.Visible = false;
            this.farPointSpreadComEvents_Sheet1.SelectionBackColor = Color.Black;
            this.farPointSpreadComEvents_Sheet1.SelectionForeColor = Color.White;
            this.farPointSpreadComEvents_Sheet1.SelectionPolicy = SelectionPolicy.MultiRange;
            this.farPointSpreadComEvents_Sheet1.SelectionStyle = SelectionStyles.SelectionColors;
            this.farPointSpreadComEvents_Sheet1.SelectionUnit = SelectionUnit.Row;
            this.farPointSpreadComEvents_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.farPointSpreadComEvents_Sheet1.ReferenceStyle = ReferenceStyle.A1;
            this.farPointSpreadComEvents.SetActiveViewport(0, -1, 0);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.farPointSpreadAuxInputs);
            base.Controls.Add(this.farPointSpreadComEvents);
            base.Name = "pnlECSEventNames";
            base.Size = new Size(0x273, 0x1d9);
            ((ISupportInitialize)this.farPointSpreadAuxInputs).EndInit();
            ((ISupportInitialize)this.farPointSpreadAuxInputs_Sheet1).EndInit();
            ((ISupportInitialize)this.farPointSpreadComEvents).EndInit();
            ((ISupportInitialize)this.farPointSpreadComEvents_Sheet1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Points the upper grid's columns at fields of the bound table and installs cell types
        /// built from the defaults object. The first failing line is logged, and the assignments
        /// after it are skipped.
        /// </summary>
        private void vBindControls()
        {
            try
            {
                this.farPointSpreadComEvents_Sheet1.Columns["MessageSystemEvent"].DataField = "EventNumber";
                this.farPointSpreadComEvents_Sheet1.Columns["MessageSystemEvent"].CellType = new ECSComEventsGenericType(this.objDefaults_p);
                this.farPointSpreadComEvents_Sheet1.Columns["MessageCustomEventName"].DataField = "ECSCommNames";
                this.farPointSpreadComEvents_Sheet1.Columns["MessageAutoResetTime"].DataField = "ECSEventAutoResetTime";
                this.farPointSpreadComEvents_Sheet1.Columns["MessageAutoResetTime"].CellType = new ECSAutoResetTimeType(this.objDefaults_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vInitValues()
        {
        }

        public void vPopulateValues(byte _byteSiteId)
        {
            this.bIsInitialized_f = false;
            this.byteSiteID_p = _byteSiteId;
            string str = string.Empty;
            try
            {
                // The same site filter is used for the BindingSource; the grid shows only rows
                // whose SiteID matches.
                str = "SiteID = '" + this.byteSiteID_p + "'";
                DataTable table = this.ucParent_p.dsConfiguration_f.Tables["ComEvents"];
                // With no "ComEvents" table, the upper grid keeps whatever data source it had
                // before.
                if (table != null)
                {
                    BindingSource source = new BindingSource();
                    source.DataSource = table;
                    source.Filter = str;
                    this.farPointSpreadComEvents_Sheet1.DataSource = source;
                    this.farPointSpreadComEvents_Sheet1.SetActiveCell(0, 0);
                }
                this.PopulateECSEventNames(_byteSiteId);
                // Enables both grids only when the site's total from GetTotalVCMRVM4ECSBySite is
                // above zero.
                this.UpdateECSControlledVisibility(this.ucParent_p.dsConfiguration_f.GetTotalVCMRVM4ECSBySite(_byteSiteId) > 0);
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
            finally
            {
                this.bIsInitialized_f = true;
            }
        }

        /// <summary>
        /// Sizes the lower grid to the total matching row count of all three tables, then fills
        /// each band at an offset equal to the rows before it. Column 0 gets a generated label:
        /// ECSNames and StatusNames add 1 to ItemArray[2], so a value of 0 shows as "Voice Aux ECS
        /// 1 Alarm". Column 1 gets ItemArray[1] as text, which is the field CommitAuxChanges writes
        /// back.
        /// </summary>
        private void PopulateECSEventNames(byte _byteSiteId)
        {
            int num = this.ucParent_p.dsConfiguration_f.Tables["ECSNames"].Select("SiteID = " + _byteSiteId).Length;
            num += this.ucParent_p.dsConfiguration_f.Tables["StatusNames"].Select("SiteID = " + _byteSiteId).Length;
            num += this.ucParent_p.dsConfiguration_f.Tables["BackgroundMusic"].Select("SiteID = " + _byteSiteId).Length;
            this.farPointSpreadAuxInputs_Sheet1.Rows.Clear();
            this.farPointSpreadAuxInputs_Sheet1.Rows.Add(0, num);
            for (int i = 0; i < this.ucParent_p.dsConfiguration_f.Tables["ECSNames"].Select("SiteID = " + _byteSiteId).Length; i++)
            {
                int num3 = Convert.ToInt32(this.ucParent_p.dsConfiguration_f.Tables["ECSNames"].Select("SiteID = " + _byteSiteId)[i].ItemArray[2]);
                string str = "Voice Aux ECS " + (((int) num3) + 1) + " Alarm";
                this.farPointSpreadAuxInputs_Sheet1.Cells[i, 0].Value = str;
                string str2 = this.ucParent_p.dsConfiguration_f.Tables["ECSNames"].Select("SiteID = " + _byteSiteId)[i].ItemArray[1].ToString();
                this.farPointSpreadAuxInputs_Sheet1.Cells[i, 1].Value = str2;
            }
            int num4 = this.ucParent_p.dsConfiguration_f.Tables["ECSNames"].Select("SiteID = " + _byteSiteId).Length;
            for (int j = 0; j < this.ucParent_p.dsConfiguration_f.Tables["StatusNames"].Select("SiteID = " + _byteSiteId).Length; j++)
            {
                int num6 = Convert.ToInt32(this.ucParent_p.dsConfiguration_f.Tables["StatusNames"].Select("SiteID = " + _byteSiteId)[j].ItemArray[2]);
                string str3 = "Voice Aux Status " + (((int) num6) + 1);
                this.farPointSpreadAuxInputs_Sheet1.Cells[j + num4, 0].Value = str3;
                string str4 = this.ucParent_p.dsConfiguration_f.Tables["StatusNames"].Select("SiteID = " + _byteSiteId)[j].ItemArray[1].ToString();
                this.farPointSpreadAuxInputs_Sheet1.Cells[j + num4, 1].Value = str4;
            }
            num4 += this.ucParent_p.dsConfiguration_f.Tables["StatusNames"].Select("SiteID = " + _byteSiteId).Length;
            for (int k = 0; k < this.ucParent_p.dsConfiguration_f.Tables["BackgroundMusic"].Select("SiteID = " + _byteSiteId).Length; k++)
            {
                // Every background music row gets the same fixed label, so rows in this band
                // differ only in column 1.
                string str5 = "Background Music";
                this.farPointSpreadAuxInputs_Sheet1.Cells[k + num4, 0].Value = str5;
                string str6 = this.ucParent_p.dsConfiguration_f.Tables["BackgroundMusic"].Select("SiteID = " + _byteSiteId)[k].ItemArray[1].ToString();
                this.farPointSpreadAuxInputs_Sheet1.Cells[k + num4, 1].Value = str6;
            }
        }

        /// <summary>
        /// The labels must be set before any dialog opens, since ShowDialog matches columns by
        /// localized label text. An exception is logged, and the initialized flag is still set
        /// true.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefault, uc6820 _ucParent)
        {
            try
            {
                this.objDefaults_p = _dsDefault;
                this.ucParent_p = _ucParent;
                this.vSetUITextValues();
                this.vInitValues();
                this.vBindControls();
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
            finally
            {
                this.bIsInitialized_f = true;
            }
        }

        private void ShowAuxDialog(int clickedColumnIndex, int clickedRowColumnIndex)
        {
            // The column is picked by comparing its label with the localized name text; the
            // matching cell must hold a value, since its ToString() seeds the dialog.
            if (this.farPointSpreadAuxInputs_Sheet1.Columns[clickedColumnIndex].Label == clsLang.strGetValue(clsLang.SKSS_ECSCOMMNAME))
            {
                frmEventName name = new frmEventName(this.farPointSpreadAuxInputs_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value.ToString());
                name.ShowDialog();
                // Runs after the modal dialog closes; whatever GetValue returns replaces the cell.
                this.farPointSpreadAuxInputs_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value = name.GetValue();
            }
        }

        private void ShowDialog(int clickedColumnIndex, int clickedRowColumnIndex)
        {
            // Labels here come from vSetUITextValues, so a column shows a dialog only if its label
            // was set from the same language key.
            if (this.farPointSpreadComEvents_Sheet1.Columns[clickedColumnIndex].Label == clsLang.strGetValue(clsLang.SKSS_ECSCOMMNAME))
            {
                frmEventName name = new frmEventName(this.farPointSpreadComEvents_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value.ToString());
                name.ShowDialog();
                this.farPointSpreadComEvents_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value = name.GetValue();
            }
            if (this.farPointSpreadComEvents_Sheet1.Columns[clickedColumnIndex].Label == clsLang.strGetValue(clsLang.SKSS_ECSAUTORESETTIME))
            {
                // A null or DBNull cell value becomes 0.
                object objValue = this.farPointSpreadComEvents_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value;
                // A DBNull cell is passed to the dialog as 0; any other value goes through
                // Convert.ToInt32.
                frmAutoResetTime time = new frmAutoResetTime(objValue is DBNull ? 0 : Convert.ToInt32(objValue));
                time.ShowDialog();
                this.farPointSpreadComEvents_Sheet1.Cells[clickedRowColumnIndex, clickedColumnIndex].Value = time.GetValue();
            }
        }

        /// <summary>
        /// On the owning thread the control's Enabled state is set directly. From another thread,
        /// Invoke runs UpdateECSControlledVisibility on the owning thread instead, and that call
        /// updates both grids.
        /// </summary>
        private void UpdateECSControl(Control control, bool isChecked)
        {
            if (!control.InvokeRequired)
            {
                control.Enabled = isChecked;
            }
            else
            {
                control.Invoke(new UpdateESCItems(this.UpdateECSControlledVisibility), new object[] { isChecked });
            }
        }

        private void UpdateECSControlledVisibility(bool isChecked)
        {
            this.UpdateECSControl(this.farPointSpreadAuxInputs, isChecked);
            this.UpdateECSControl(this.farPointSpreadComEvents, isChecked);
        }

        /// <summary>
        /// Only the upper grid's three labels are localized here; a failure is logged and leaves
        /// the remaining labels as they were.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                this.farPointSpreadComEvents_Sheet1.Columns[0].Label = clsLang.strGetValue(clsLang.SKSS_ECSEVENTNUMBER);
                this.farPointSpreadComEvents_Sheet1.Columns[1].Label = clsLang.strGetValue(clsLang.SKSS_ECSCOMMNAME);
                this.farPointSpreadComEvents_Sheet1.Columns[2].Label = clsLang.strGetValue(clsLang.SKSS_ECSAUTORESETTIME);
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Matches UpdateECSControlledVisibility so that UpdateECSControl can marshal that call
        /// through Control.Invoke.
        /// </summary>
        public delegate void UpdateESCItems(bool isChecked);
    }
}
