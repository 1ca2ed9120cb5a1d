/*
 * A Windows Forms user control that edits the output groups of one panel and lists the points that
 * can belong to them, in two FarPoint Spread grids split horizontally. The upper grid is bound to
 * the configuration's "Group" table, filtered to the panel's group device and to visible rows. The
 * lower grid is bound to the "Point" table and narrowed by the panel's flash headers, by
 * membership in the groups selected above, and by the category check boxes. Callers must run
 * vSetConfigObject first: it stores the parent control and defaults, binds columns, fills the
 * context menus and records the baseline widths. vPopulateGroupsList then loads a panel.
 * Right-clicks and key presses read the current selection into shared fields (lstiSelRow_p,
 * iSelCol_p, iSelColCount_p); the edit methods then apply a menu choice or dialog result to every
 * selected row and re-enforce the rules that tie Voice, Voice Switch and the two cadence columns
 * together.
 */
namespace SyreLix.Ui.v5.UI
{
    using FarPoint.Win;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;
    using SyreLix.Dal.v5.Schemas;
    using SyreLix.Lang;
    using SyreLix.Shared;
    using SyreLix.Ui.v5.Dialogs;
    using SyreLix.Ui.v5.Forms;
    using SyreLix.Ui.v5.UserControls;
    using SyreLix.Utility;
    using BrasaNo;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class pnlOutputGroups : UserControl
    {
        /// <summary>
        /// Container that owns the five context menus, since each ContextMenuStrip is constructed
        /// with it; Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private SplitContainer GroupSplitContainer;
        private FpSpread fpGroupList;
        private SheetView fpGroupList_Sheet;
        private Panel panel4;
        private FpSpread fpGroupPointList;
        private SheetView fpGroupPointList_Sheet1;
        private GroupBox gbGroupPointsFilter;
        private Label lblSep6;
        private Label lblSep5;
        private CheckBox cbGroupUnused;
        private CheckBox cbGrpModule;
        private CheckBox cbGrpSensor;
        private CheckBox cbGrpSysIO;
        private CheckBox cbPointsInSelGrp;
        private CheckBox cbGrpInitiation;
        private CheckBox cbPointsInOtherGrp;
        private Label lblOutputGroupPoints;
        private ContextMenuStrip cmVoiceGroup;
        private ContextMenuStrip cmGroup;
        private ToolStripMenuItem cmiAddGroup;
        private ToolStripMenuItem cmiDeleteGroup;
        private ContextMenuStrip cmActiveCadence;
        private ContextMenuStrip cmOverrideGroup;
        private ContextMenuStrip cmTemplateCadence;
        /// <summary>
        /// Backing store of iGID_f, also reused as scratch: it holds the proposed next group
        /// number, the group being deleted, and each point's group while the point grid is
        /// filtered.
        /// </summary>
        private int iGID_p;
        /// <summary>
        /// Number of consecutive groups the add dialog asked for; passed to AddGroup together with
        /// the first number.
        /// </summary>
        private int iNoOfGroups_p;
        /// <summary>
        /// Becomes true only when vSetConfigObject reaches its last step without an exception.
        /// </summary>
        public bool bIsInitialized_f = false;
        private byte byteSwitchSetting_p;
        /// <summary>
        /// Row index in the group grid of the group last selected on this panel;
        /// vSetLastSelectedGroup resets it to 0 when no row matches.
        /// </summary>
        private int iCurrGroupRow_p;
        /// <summary>
        /// Defaults dataset that supplies the yes/no and cadence menu entries and is handed to the
        /// Yes/No and cadence cell types.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Parent control that owns the configuration dataset, the per-panel selection table and
        /// the point edit routines this control calls.
        /// </summary>
        private uc6820 ucParent_p;
        /// <summary>
        /// Panel whose groups and points are shown; every dataset query here is keyed by it.
        /// </summary>
        private byte byteSelPanelID_p;
        /// <summary>
        /// Ascending row indexes of the group grid's current single-column selection, rebuilt by
        /// vGetGroupSelections and read by every group edit; the point grid's selection reader
        /// leaves it untouched.
        /// </summary>
        private List<int> lstiSelRow_p;
        /// <summary>
        /// Last selection ranges read from whichever grid was clicked or typed into.
        /// </summary>
        private CellRange[] acrArr_p;
        /// <summary>
        /// Column index of the current selection, taken from the sheet's active column.
        /// </summary>
        private int iSelCol_p = 0;
        /// <summary>
        /// 1 when every selection range lies in one column of width one, -1 when the ranges cover
        /// more than one column or the point reader failed, 0 when nothing is selected or the group
        /// reader failed; edits run only when it is 1.
        /// </summary>
        private int iSelColCount_p = 0;
        /// <summary>
        /// Row count of the range being expanded; after a point selection it holds the number of
        /// point rows copied.
        /// </summary>
        private int iSelRowCount_p = 0;
        /// <summary>
        /// First row of the range being expanded.
        /// </summary>
        private int iRow_p = 0;
        /// <summary>
        /// Baseline widths recorded by vSetConfigObject, keyed by grid name, by group column tag,
        /// or by "fpGroupPointList" plus point column tag; null until then, and every resize method
        /// does nothing while it is null.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        /// <summary>
        /// Scale factor shared by both resize-from-baseline methods; each overwrites it for its own
        /// grid before use.
        /// </summary>
        private float fDx_p = 0f;

        /// <summary>
        /// The context menus were built with components as their container, so disposing it
        /// releases them; child controls added to Controls are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both grids, their skins and named styles, the filter check boxes and the context
        /// menus, and wires their events. Columns are found elsewhere by their Tag values (for
        /// example "GroupID", "Voice Switch", "SKId"), not by their visible labels, which
        /// vSetUITextValues replaces with translated text. In the point grid, columns 0, 1, 4, 6
        /// and 9 to 12 are hidden. Each filter box except Initiation starts checked, so initiation
        /// points are hidden until the user ticks it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            EnhancedRowHeaderRenderer renderer = new EnhancedRowHeaderRenderer();
            EnhancedRowHeaderRenderer renderer2 = new EnhancedRowHeaderRenderer();
            EnhancedRowHeaderRenderer renderer3 = new EnhancedRowHeaderRenderer();
            EnhancedRowHeaderRenderer renderer4 = new EnhancedRowHeaderRenderer();
            EnhancedRowHeaderRenderer renderer5 = new EnhancedRowHeaderRenderer();
            EnhancedRowHeaderRenderer renderer6 = new EnhancedRowHeaderRenderer();
            EnhancedRowHeaderRenderer renderer7 = new EnhancedRowHeaderRenderer();
            EnhancedRowHeaderRenderer renderer8 = new EnhancedRowHeaderRenderer();
            EnhancedRowHeaderRenderer renderer9 = new EnhancedRowHeaderRenderer();
            NamedStyle style = new NamedStyle("Style1");
            NamedStyle style2 = new NamedStyle("RowHeaderEnhanced");
            NamedStyle style3 = new NamedStyle("CornerEnhanced");
            EnhancedCornerRenderer renderer10 = new EnhancedCornerRenderer();
            NamedStyle style4 = new NamedStyle("DataAreaDefault");
            GeneralCellType type = new GeneralCellType();
            SpreadSkin skin = new SpreadSkin();
            EnhancedFocusIndicatorRenderer renderer11 = new EnhancedFocusIndicatorRenderer();
            EnhancedInterfaceRenderer renderer12 = new EnhancedInterfaceRenderer();
            EnhancedScrollBarRenderer renderer13 = new EnhancedScrollBarRenderer();
            NumberCellType type2 = new NumberCellType();
            NamedStyle style5 = new NamedStyle("Style1");
            NamedStyle style6 = new NamedStyle("RowHeaderEnhanced");
            NamedStyle style7 = new NamedStyle("CornerEnhanced");
            EnhancedCornerRenderer renderer14 = new EnhancedCornerRenderer();
            NamedStyle style8 = new NamedStyle("DataAreaDefault");
            GeneralCellType type3 = new GeneralCellType();
            SpreadSkin skin2 = new SpreadSkin();
            EnhancedFocusIndicatorRenderer renderer15 = new EnhancedFocusIndicatorRenderer();
            EnhancedInterfaceRenderer renderer16 = new EnhancedInterfaceRenderer();
            EnhancedScrollBarRenderer renderer17 = new EnhancedScrollBarRenderer();
            NumberCellType type4 = new NumberCellType();
            this.GroupSplitContainer = new SplitContainer();
            this.fpGroupList = new FpSpread();
            this.fpGroupList_Sheet = new SheetView();
            this.panel4 = new Panel();
            this.fpGroupPointList = new FpSpread();
            this.fpGroupPointList_Sheet1 = new SheetView();
            this.gbGroupPointsFilter = new GroupBox();
            this.lblSep6 = new Label();
            this.lblSep5 = new Label();
            this.cbGroupUnused = new CheckBox();
            this.cbGrpModule = new CheckBox();
            this.cbGrpSensor = new CheckBox();
            this.cbGrpSysIO = new CheckBox();
            this.cbPointsInSelGrp = new CheckBox();
            this.cbGrpInitiation = new CheckBox();
            this.cbPointsInOtherGrp = new CheckBox();
            this.lblOutputGroupPoints = new Label();
            this.cmVoiceGroup = new ContextMenuStrip(this.components);
            this.cmGroup = new ContextMenuStrip(this.components);
            this.cmiAddGroup = new ToolStripMenuItem();
            this.cmiDeleteGroup = new ToolStripMenuItem();
            this.cmActiveCadence = new ContextMenuStrip(this.components);
            this.cmOverrideGroup = new ContextMenuStrip(this.components);
            this.cmTemplateCadence = new ContextMenuStrip(this.components);
            ((ISupportInitialize) this.GroupSplitContainer).BeginInit();
            this.GroupSplitContainer.Panel1.SuspendLayout();
            this.GroupSplitContainer.Panel2.SuspendLayout();
            this.GroupSplitContainer.SuspendLayout();
            ((ISupportInitialize) this.fpGroupList).BeginInit();
            ((ISupportInitialize) this.fpGroupList_Sheet).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize) this.fpGroupPointList).BeginInit();
            ((ISupportInitialize) this.fpGroupPointList_Sheet1).BeginInit();
            this.gbGroupPointsFilter.SuspendLayout();
            this.cmGroup.SuspendLayout();
            base.SuspendLayout();
            renderer.Name = "enhancedRowHeaderRenderer1";
            renderer.TextRotationAngle = 0.0;
            renderer2.BackColor = SystemColors.Control;
            renderer2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            renderer2.ForeColor = SystemColors.ControlText;
            renderer2.Name = "enhancedRowHeaderRenderer2";
            renderer2.RightToLeft = RightToLeft.No;
            renderer2.TextRotationAngle = 0.0;
            renderer3.Name = "enhancedRowHeaderRenderer3";
            renderer3.TextRotationAngle = 0.0;
            renderer4.BackColor = SystemColors.Control;
            renderer4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            renderer4.ForeColor = SystemColors.ControlText;
            renderer4.Name = "enhancedRowHeaderRenderer4";
            renderer4.RightToLeft = RightToLeft.No;
            renderer4.TextRotationAngle = 0.0;
            renderer5.Name = "enhancedRowHeaderRenderer5";
            renderer5.TextRotationAngle = 0.0;
            renderer6.BackColor = SystemColors.Control;
            renderer6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            renderer6.ForeColor = SystemColors.ControlText;
            renderer6.Name = "enhancedRowHeaderRenderer6";
            renderer6.RightToLeft = RightToLeft.No;
            renderer6.TextRotationAngle = 0.0;
            renderer7.Name = "enhancedRowHeaderRenderer7";
            renderer7.TextRotationAngle = 0.0;
            renderer8.BackColor = SystemColors.Control;
            renderer8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            renderer8.ForeColor = SystemColors.ControlText;
            renderer8.Name = "enhancedRowHeaderRenderer8";
            renderer8.RightToLeft = RightToLeft.No;
            renderer8.TextRotationAngle = 0.0;
            renderer9.Name = "enhancedRowHeaderRenderer9";
            renderer9.TextRotationAngle = 0.0;
            this.GroupSplitContainer.BackColor = SystemColors.GradientInactiveCaption;
            this.GroupSplitContainer.BorderStyle = BorderStyle.FixedSingle;
            this.GroupSplitContainer.Dock = DockStyle.Fill;
            this.GroupSplitContainer.Location = new Point(0, 0);
            this.GroupSplitContainer.Name = "GroupSplitContainer";
            this.GroupSplitContainer.Orientation = Orientation.Horizontal;
            this.GroupSplitContainer.Panel1.BackColor = SystemColors.Window;
            this.GroupSplitContainer.Panel1.Controls.Add(this.fpGroupList);
            this.GroupSplitContainer.Panel2.BackColor = SystemColors.Window;
            this.GroupSplitContainer.Panel2.Controls.Add(this.panel4);
            this.GroupSplitContainer.Size = new Size(0x2be, 0x192);
            this.GroupSplitContainer.SplitterDistance = 0x7c;
            this.GroupSplitContainer.TabIndex = 8;
            this.fpGroupList.AccessibleDescription = "fpGroupList, Sheet1, Row 0, Column 0, ";
            this.fpGroupList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.fpGroupList.BackColor = Color.LightGray;
            this.fpGroupList.BorderStyle = BorderStyle.FixedSingle;
            this.fpGroupList.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.fpGroupList.Location = new Point(7, 6);
            this.fpGroupList.Margin = new Padding(0);
            this.fpGroupList.Name = "fpGroupList";
            style.ForeColor = SystemColors.ControlText;
            style.HorizontalAlignment = CellHorizontalAlignment.Center;
            style.Locked = false;
            style.NoteIndicatorColor = Color.Red;
            style.VerticalAlignment = CellVerticalAlignment.Center;
            style2.BackColor = Color.FromArgb(0xe4, 0xec, 0xf7);
            style2.ForeColor = SystemColors.ControlText;
            style2.HorizontalAlignment = CellHorizontalAlignment.Center;
            style2.NoteIndicatorColor = Color.Red;
            style2.Renderer = renderer9;
            style2.VerticalAlignment = CellVerticalAlignment.Center;
            style3.BackColor = Color.FromArgb(0xa9, 0xc4, 0xe9);
            style3.ForeColor = SystemColors.ControlText;
            style3.HorizontalAlignment = CellHorizontalAlignment.Center;
            style3.NoteIndicatorColor = Color.Red;
            style3.Renderer = renderer10;
            style3.VerticalAlignment = CellVerticalAlignment.Center;
            style4.BackColor = SystemColors.Window;
            style4.CellType = type;
            style4.ForeColor = SystemColors.WindowText;
            style4.NoteIndicatorColor = Color.Red;
            style4.Renderer = type;
            this.fpGroupList.NamedStyles.AddRange(new NamedStyle[] { style, style2, style3, style4 });
            this.fpGroupList.RightToLeft = RightToLeft.No;
            this.fpGroupList.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Both;
            this.fpGroupList.Sheets.AddRange(new SheetView[] { this.fpGroupList_Sheet });
            this.fpGroupList.Size = new Size(0x2b0, 0x72);
            skin.ColumnHeaderDefaultStyle = style;
            skin.CornerDefaultStyle = style3;
            skin.DefaultStyle = style4;
            skin.FocusRenderer = renderer11;
            renderer12.GrayAreaColor = SystemColors.InactiveCaptionText;
            renderer12.ScrollBoxBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            renderer12.SheetTabLowerActiveColor = Color.FromArgb(0xb7, 210, 0xf4);
            renderer12.SheetTabLowerNormalColor = Color.FromArgb(0xd9, 0xe7, 0xf9);
            renderer12.SheetTabUpperActiveColor = Color.FromArgb(0xd8, 0xe4, 0xf4);
            renderer12.SheetTabUpperNormalColor = Color.FromArgb(0xd5, 0xe5, 0xf9);
            renderer12.TabStripBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            skin.InterfaceRenderer = renderer12;
            skin.Name = "MySkin";
            skin.RowHeaderDefaultStyle = style2;
            skin.ScrollBarRenderer = renderer13;
            skin.SelectionRenderer = new DefaultSelectionRenderer();
            this.fpGroupList.Skin = skin;
            this.fpGroupList.TabIndex = 1;
            this.fpGroupList.TabStripRatio = 0.50166112956810628;
            this.fpGroupList.VisualStyles = VisualStyles.On;
            this.fpGroupList.SelectionChanged += new SelectionChangedEventHandler(this.fpGroupList_SelectionChanged);
            this.fpGroupList.CellClick += new CellClickEventHandler(this.fpGroupList_CellClick);
            this.fpGroupList.KeyPress += new KeyPressEventHandler(this.fpGroupList_KeyPress);
            this.fpGroupList.MouseUp += new MouseEventHandler(this.fpGroupList_MouseUp);
            this.fpGroupList_Sheet.Reset();
            this.fpGroupList_Sheet.SheetName = "Sheet1";
            this.fpGroupList_Sheet.ReferenceStyle = ReferenceStyle.R1C1;
            this.fpGroupList_Sheet.ColumnCount = 7;
            this.fpGroupList_Sheet.RowCount = 5;
            this.fpGroupList_Sheet.AutoGenerateColumns = false;
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 0).Value = "Group";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Name";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "Allow System Override";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 3).Value = "Voice";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 4).Value = "Voice Switch";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 5).Value = "Template Activation Uses Activation Cadence";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 6).Value = "Activation Cadence";
            this.fpGroupList_Sheet.ColumnHeader.Columns.Default.VisualStyles = VisualStyles.Off;
            this.fpGroupList_Sheet.ColumnHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.fpGroupList_Sheet.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpGroupList_Sheet.ColumnHeader.Rows.Default.VisualStyles = VisualStyles.Off;
            this.fpGroupList_Sheet.ColumnHeader.Rows.Get(0).Height = 40f;
            this.fpGroupList_Sheet.Columns.Get(0).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(0).Label = "Group";
            this.fpGroupList_Sheet.Columns.Get(0).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(0).Tag = "GroupID";
            this.fpGroupList_Sheet.Columns.Get(0).Width = 80f;
            this.fpGroupList_Sheet.Columns.Get(1).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(1).Label = "Name";
            this.fpGroupList_Sheet.Columns.Get(1).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(1).Tag = "GroupName";
            this.fpGroupList_Sheet.Columns.Get(1).Width = 200f;
            this.fpGroupList_Sheet.Columns.Get(2).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(2).Label = "Allow System Override";
            this.fpGroupList_Sheet.Columns.Get(2).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(2).Tag = "Allow System Override";
            this.fpGroupList_Sheet.Columns.Get(2).Width = 80f;
            this.fpGroupList_Sheet.Columns.Get(3).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(3).Label = "Voice";
            this.fpGroupList_Sheet.Columns.Get(3).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(3).Tag = "Voice";
            this.fpGroupList_Sheet.Columns.Get(3).Width = 80f;
            type2.DecimalPlaces = 0;
            type2.NullDisplay = "N/A";
            type2.ReadOnly = true;
            type2.SpinDecimalIncrement = 0f;
            type2.SpinIntegerIncrement = 0f;
            this.fpGroupList_Sheet.Columns.Get(4).CellType = type2;
            this.fpGroupList_Sheet.Columns.Get(4).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(4).Label = "Voice Switch";
            this.fpGroupList_Sheet.Columns.Get(4).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(4).Tag = "Voice Switch";
            this.fpGroupList_Sheet.Columns.Get(4).Width = 80f;
            this.fpGroupList_Sheet.Columns.Get(5).Label = "Template Activation Uses Activation Cadence";
            this.fpGroupList_Sheet.Columns.Get(5).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(5).Tag = "Use Activation Cadence";
            this.fpGroupList_Sheet.Columns.Get(5).Width = 100f;
            this.fpGroupList_Sheet.Columns.Get(6).Label = "Activation Cadence";
            this.fpGroupList_Sheet.Columns.Get(6).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(6).Tag = "Activation Cadence";
            this.fpGroupList_Sheet.Columns.Get(6).Width = 100f;
            this.fpGroupList_Sheet.DataAutoCellTypes = false;
            this.fpGroupList_Sheet.DataAutoHeadings = false;
            this.fpGroupList_Sheet.DataAutoSizeColumns = false;
            this.fpGroupList_Sheet.RowHeader.Columns.Default.Resizable = false;
            this.fpGroupList_Sheet.RowHeader.Columns.Default.VisualStyles = VisualStyles.Off;
            this.fpGroupList_Sheet.RowHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.fpGroupList_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpGroupList_Sheet.RowHeader.Rows.Default.VisualStyles = VisualStyles.Off;
            this.fpGroupList_Sheet.RowHeader.Visible = false;
            this.fpGroupList_Sheet.SelectionBackColor = Color.Black;
            this.fpGroupList_Sheet.SelectionForeColor = Color.White;
            this.fpGroupList_Sheet.SelectionPolicy = SelectionPolicy.MultiRange;
            this.fpGroupList_Sheet.SelectionStyle = SelectionStyles.SelectionColors;
            this.fpGroupList_Sheet.VisualStyles = VisualStyles.On;
            this.panel4.Controls.Add(this.fpGroupPointList);
            this.panel4.Controls.Add(this.gbGroupPointsFilter);
            this.panel4.Controls.Add(this.lblOutputGroupPoints);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(700, 0x110);
            this.panel4.TabIndex = 2;
            this.fpGroupPointList.AccessibleDescription = "fpGroupPointList, Sheet1, Row 0, Column 0, ";
            this.fpGroupPointList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.fpGroupPointList.BackColor = Color.DarkGray;
            this.fpGroupPointList.BorderStyle = BorderStyle.FixedSingle;
            this.fpGroupPointList.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.fpGroupPointList.Location = new Point(0xb6, 0x13);
            this.fpGroupPointList.Name = "fpGroupPointList";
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
            style7.Renderer = renderer14;
            style7.VerticalAlignment = CellVerticalAlignment.Center;
            style8.BackColor = SystemColors.Window;
            style8.CellType = type3;
            style8.ForeColor = SystemColors.WindowText;
            style8.NoteIndicatorColor = Color.Red;
            style8.Renderer = type3;
            this.fpGroupPointList.NamedStyles.AddRange(new NamedStyle[] { style5, style6, style7, style8 });
            this.fpGroupPointList.RightToLeft = RightToLeft.No;
            this.fpGroupPointList.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Both;
            this.fpGroupPointList.Sheets.AddRange(new SheetView[] { this.fpGroupPointList_Sheet1 });
            this.fpGroupPointList.Size = new Size(0x201, 0xf4);
            skin2.ColumnHeaderDefaultStyle = style5;
            skin2.CornerDefaultStyle = style7;
            skin2.DefaultStyle = style8;
            skin2.FocusRenderer = renderer15;
            renderer16.GrayAreaColor = SystemColors.InactiveCaptionText;
            renderer16.ScrollBoxBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            renderer16.SheetTabLowerActiveColor = Color.FromArgb(0xb7, 210, 0xf4);
            renderer16.SheetTabLowerNormalColor = Color.FromArgb(0xd9, 0xe7, 0xf9);
            renderer16.SheetTabUpperActiveColor = Color.FromArgb(0xd8, 0xe4, 0xf4);
            renderer16.SheetTabUpperNormalColor = Color.FromArgb(0xd5, 0xe5, 0xf9);
            renderer16.TabStripBackgroundColor = Color.FromArgb(0xa1, 0xba, 0xdd);
            skin2.InterfaceRenderer = renderer16;
            skin2.Name = "MySkin";
            skin2.RowHeaderDefaultStyle = style6;
            skin2.ScrollBarRenderer = renderer17;
            skin2.SelectionRenderer = new DefaultSelectionRenderer();
            this.fpGroupPointList.Skin = skin2;
            this.fpGroupPointList.TabIndex = 2;
            this.fpGroupPointList.VisualStyles = VisualStyles.On;
            this.fpGroupPointList.CellClick += new CellClickEventHandler(this.fpGroupPointList_CellClick);
            this.fpGroupPointList.HelpRequested += new HelpEventHandler(this.fpGroupPointList_HelpRequested);
            this.fpGroupPointList.KeyPress += new KeyPressEventHandler(this.fpGroupPointList_KeyPress);
            this.fpGroupPointList_Sheet1.Reset();
            this.fpGroupPointList_Sheet1.SheetName = "Sheet1";
            this.fpGroupPointList_Sheet1.ReferenceStyle = ReferenceStyle.R1C1;
            this.fpGroupPointList_Sheet1.ColumnCount = 14;
            this.fpGroupPointList_Sheet1.RowCount = 5;
            this.fpGroupPointList_Sheet1.AutoGenerateColumns = false;
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Point ID";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Name";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Type";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Zone";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Group";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "Accessory Options";
            this.fpGroupPointList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = VisualStyles.Off;
            this.fpGroupPointList_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.fpGroupPointList_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpGroupPointList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = VisualStyles.Off;
            this.fpGroupPointList_Sheet1.ColumnHeader.Rows.Get(0).Height = 30f;
            this.fpGroupPointList_Sheet1.Columns.Get(0).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(0).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(0).Tag = "SKId";
            this.fpGroupPointList_Sheet1.Columns.Get(0).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(1).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(1).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(1).Tag = "PointID";
            this.fpGroupPointList_Sheet1.Columns.Get(1).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(2).AllowAutoSort = true;
            this.fpGroupPointList_Sheet1.Columns.Get(2).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(2).Label = "Point ID";
            this.fpGroupPointList_Sheet1.Columns.Get(2).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(2).Tag = "PointIDDes";
            this.fpGroupPointList_Sheet1.Columns.Get(2).Width = 55f;
            this.fpGroupPointList_Sheet1.Columns.Get(3).AllowAutoSort = true;
            this.fpGroupPointList_Sheet1.Columns.Get(3).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(3).Label = "Name";
            this.fpGroupPointList_Sheet1.Columns.Get(3).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(3).Tag = "Name";
            this.fpGroupPointList_Sheet1.Columns.Get(3).Width = 150f;
            this.fpGroupPointList_Sheet1.Columns.Get(4).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(4).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(4).Tag = "TypeID";
            this.fpGroupPointList_Sheet1.Columns.Get(4).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(5).AllowAutoSort = true;
            this.fpGroupPointList_Sheet1.Columns.Get(5).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(5).Label = "Type";
            this.fpGroupPointList_Sheet1.Columns.Get(5).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(5).Tag = "TypeDes";
            this.fpGroupPointList_Sheet1.Columns.Get(5).Width = 150f;
            this.fpGroupPointList_Sheet1.Columns.Get(6).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(6).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(6).Tag = "FunctionID";
            this.fpGroupPointList_Sheet1.Columns.Get(6).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(7).AllowAutoSort = true;
            type4.DecimalPlaces = 0;
            type4.NullDisplay = "N/A";
            type4.ReadOnly = true;
            type4.SpinDecimalIncrement = 0f;
            type4.SpinIntegerIncrement = 0f;
            this.fpGroupPointList_Sheet1.Columns.Get(7).CellType = type4;
            this.fpGroupPointList_Sheet1.Columns.Get(7).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(7).Label = "Zone";
            this.fpGroupPointList_Sheet1.Columns.Get(7).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(7).Tag = "ZoneID";
            this.fpGroupPointList_Sheet1.Columns.Get(7).Width = 65f;
            this.fpGroupPointList_Sheet1.Columns.Get(8).AllowAutoSort = true;
            this.fpGroupPointList_Sheet1.Columns.Get(8).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(8).Label = "Group";
            this.fpGroupPointList_Sheet1.Columns.Get(8).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(8).Tag = "GroupID";
            this.fpGroupPointList_Sheet1.Columns.Get(8).Width = 65f;
            this.fpGroupPointList_Sheet1.Columns.Get(9).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(9).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(9).Tag = "SingleStat";
            this.fpGroupPointList_Sheet1.Columns.Get(9).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(10).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(10).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(10).Tag = "MultiStat";
            this.fpGroupPointList_Sheet1.Columns.Get(10).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(11).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(11).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(11).Tag = "Latching";
            this.fpGroupPointList_Sheet1.Columns.Get(11).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(12).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(12).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(12).Tag = "AccesoryFunction";
            this.fpGroupPointList_Sheet1.Columns.Get(12).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(13).HorizontalAlignment = CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(13).Label = "Accessory Options";
            this.fpGroupPointList_Sheet1.Columns.Get(13).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(13).Tag = "AccessoryFunctionDes";
            this.fpGroupPointList_Sheet1.Columns.Get(13).Width = 75f;
            this.fpGroupPointList_Sheet1.DataAutoCellTypes = false;
            this.fpGroupPointList_Sheet1.DataAutoHeadings = false;
            this.fpGroupPointList_Sheet1.DataAutoSizeColumns = false;
            this.fpGroupPointList_Sheet1.LockForeColor = Color.Black;
            this.fpGroupPointList_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpGroupPointList_Sheet1.RowHeader.Columns.Default.VisualStyles = VisualStyles.Off;
            this.fpGroupPointList_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = Color.Red;
            this.fpGroupPointList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpGroupPointList_Sheet1.RowHeader.Rows.Default.VisualStyles = VisualStyles.Off;
            this.fpGroupPointList_Sheet1.RowHeader.Visible = false;
            this.fpGroupPointList_Sheet1.SelectionBackColor = Color.Black;
            this.fpGroupPointList_Sheet1.SelectionForeColor = Color.White;
            this.fpGroupPointList_Sheet1.SelectionPolicy = SelectionPolicy.MultiRange;
            this.fpGroupPointList_Sheet1.SelectionStyle = SelectionStyles.SelectionColors;
            this.fpGroupPointList_Sheet1.VisualStyles = VisualStyles.On;
            this.gbGroupPointsFilter.Controls.Add(this.lblSep6);
            this.gbGroupPointsFilter.Controls.Add(this.lblSep5);
            this.gbGroupPointsFilter.Controls.Add(this.cbGroupUnused);
            this.gbGroupPointsFilter.Controls.Add(this.cbGrpModule);
            this.gbGroupPointsFilter.Controls.Add(this.cbGrpSensor);
            this.gbGroupPointsFilter.Controls.Add(this.cbGrpSysIO);
            this.gbGroupPointsFilter.Controls.Add(this.cbPointsInSelGrp);
            this.gbGroupPointsFilter.Controls.Add(this.cbGrpInitiation);
            this.gbGroupPointsFilter.Controls.Add(this.cbPointsInOtherGrp);
            this.gbGroupPointsFilter.FlatStyle = FlatStyle.Flat;
            this.gbGroupPointsFilter.Location = new Point(4, 1);
            this.gbGroupPointsFilter.Name = "gbGroupPointsFilter";
            this.gbGroupPointsFilter.Size = new Size(0xad, 0xd1);
            this.gbGroupPointsFilter.TabIndex = 1;
            this.gbGroupPointsFilter.TabStop = false;
            this.gbGroupPointsFilter.Text = "Show Points";
            this.lblSep6.BackColor = Color.FromArgb(0xd0, 0xd0, 0xbf);
            this.lblSep6.Location = new Point(1, 120);
            this.lblSep6.Name = "lblSep6";
            this.lblSep6.Size = new Size(0xa5, 2);
            this.lblSep6.TabIndex = 0;
            this.lblSep5.BackColor = Color.FromArgb(0xd0, 0xd0, 0xbf);
            this.lblSep5.Location = new Point(1, 0x40);
            this.lblSep5.Name = "lblSep5";
            this.lblSep5.Size = new Size(0xa5, 2);
            this.lblSep5.TabIndex = 0;
            this.cbGroupUnused.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbGroupUnused.AutoSize = true;
            this.cbGroupUnused.Checked = true;
            this.cbGroupUnused.CheckState = CheckState.Checked;
            this.cbGroupUnused.Location = new Point(6, 0xae);
            this.cbGroupUnused.Name = "cbGroupUnused";
            this.cbGroupUnused.Size = new Size(0x3f, 0x11);
            this.cbGroupUnused.TabIndex = 7;
            this.cbGroupUnused.Text = "Unused";
            this.cbGroupUnused.UseVisualStyleBackColor = true;
            this.cbGroupUnused.CheckedChanged += new EventHandler(this.cbGroupUnused_CheckedChanged);
            this.cbGrpModule.AutoSize = true;
            this.cbGrpModule.Checked = true;
            this.cbGrpModule.CheckState = CheckState.Checked;
            this.cbGrpModule.Location = new Point(6, 0x49);
            this.cbGrpModule.Name = "cbGrpModule";
            this.cbGrpModule.Size = new Size(0x3d, 0x11);
            this.cbGrpModule.TabIndex = 3;
            this.cbGrpModule.Text = "Module";
            this.cbGrpModule.UseVisualStyleBackColor = true;
            this.cbGrpModule.CheckedChanged += new EventHandler(this.cbGrpModule_CheckedChanged);
            this.cbGrpSensor.AutoSize = true;
            this.cbGrpSensor.Checked = true;
            this.cbGrpSensor.CheckState = CheckState.Checked;
            this.cbGrpSensor.Location = new Point(6, 0x61);
            this.cbGrpSensor.Name = "cbGrpSensor";
            this.cbGrpSensor.Size = new Size(0x3b, 0x11);
            this.cbGrpSensor.TabIndex = 4;
            this.cbGrpSensor.Text = "Sensor";
            this.cbGrpSensor.UseVisualStyleBackColor = true;
            this.cbGrpSensor.CheckedChanged += new EventHandler(this.cbGrpSensor_CheckedChanged);
            this.cbGrpSysIO.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbGrpSysIO.AutoSize = true;
            this.cbGrpSysIO.Checked = true;
            this.cbGrpSysIO.CheckState = CheckState.Checked;
            this.cbGrpSysIO.Location = new Point(6, 0x98);
            this.cbGrpSysIO.Name = "cbGrpSysIO";
            this.cbGrpSysIO.Size = new Size(0x4f, 0x11);
            this.cbGrpSysIO.TabIndex = 6;
            this.cbGrpSysIO.Text = "System I/O";
            this.cbGrpSysIO.UseVisualStyleBackColor = true;
            this.cbGrpSysIO.CheckedChanged += new EventHandler(this.cbGrpSysIO_CheckedChanged);
            this.cbPointsInSelGrp.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbPointsInSelGrp.AutoSize = true;
            this.cbPointsInSelGrp.Checked = true;
            this.cbPointsInSelGrp.CheckState = CheckState.Checked;
            this.cbPointsInSelGrp.Location = new Point(6, 0x15);
            this.cbPointsInSelGrp.Name = "cbPointsInSelGrp";
            this.cbPointsInSelGrp.Size = new Size(0x8b, 0x11);
            this.cbPointsInSelGrp.TabIndex = 1;
            this.cbPointsInSelGrp.Text = "Points in selected group";
            this.cbPointsInSelGrp.UseVisualStyleBackColor = true;
            this.cbPointsInSelGrp.CheckedChanged += new EventHandler(this.cbPointsInSelGrp_CheckedChanged);
            this.cbGrpInitiation.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbGrpInitiation.AutoSize = true;
            this.cbGrpInitiation.Location = new Point(6, 0x81);
            this.cbGrpInitiation.Name = "cbGrpInitiation";
            this.cbGrpInitiation.Size = new Size(0x41, 0x11);
            this.cbGrpInitiation.TabIndex = 5;
            this.cbGrpInitiation.Text = "Initiation";
            this.cbGrpInitiation.UseVisualStyleBackColor = true;
            this.cbGrpInitiation.CheckedChanged += new EventHandler(this.cbGrpInitiation_CheckedChanged);
            this.cbPointsInOtherGrp.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cbPointsInOtherGrp.AutoSize = true;
            this.cbPointsInOtherGrp.Checked = true;
            this.cbPointsInOtherGrp.CheckState = CheckState.Checked;
            this.cbPointsInOtherGrp.Location = new Point(6, 0x2b);
            this.cbPointsInOtherGrp.Name = "cbPointsInOtherGrp";
            this.cbPointsInOtherGrp.Size = new Size(0x80, 0x11);
            this.cbPointsInOtherGrp.TabIndex = 2;
            this.cbPointsInOtherGrp.Text = "Points in other groups";
            this.cbPointsInOtherGrp.UseVisualStyleBackColor = true;
            this.cbPointsInOtherGrp.CheckedChanged += new EventHandler(this.cbPointsInOtherGrp_CheckedChanged);
            this.lblOutputGroupPoints.AutoEllipsis = true;
            this.lblOutputGroupPoints.AutoSize = true;
            this.lblOutputGroupPoints.Location = new Point(180, 4);
            this.lblOutputGroupPoints.Name = "lblOutputGroupPoints";
            this.lblOutputGroupPoints.Size = new Size(0x24, 13);
            this.lblOutputGroupPoints.TabIndex = 0;
            this.lblOutputGroupPoints.Text = "Points";
            this.lblOutputGroupPoints.TextAlign = ContentAlignment.MiddleLeft;
            this.cmVoiceGroup.Name = "cmVoiceGroup";
            this.cmVoiceGroup.Size = new Size(0x3d, 4);
            this.cmVoiceGroup.ItemClicked += new ToolStripItemClickedEventHandler(this.cmVoiceGroup_ItemClicked);
            this.cmGroup.Items.AddRange(new ToolStripItem[] { this.cmiAddGroup, this.cmiDeleteGroup });
            this.cmGroup.Name = "cmGroup";
            this.cmGroup.Size = new Size(0xa9, 0x30);
            this.cmiAddGroup.Name = "cmiAddGroup";
            this.cmiAddGroup.Size = new Size(0xa8, 0x16);
            this.cmiAddGroup.Text = "Add New Group...";
            this.cmiAddGroup.Click += new EventHandler(this.cmiAddGroup_Click);
            this.cmiDeleteGroup.Name = "cmiDeleteGroup";
            this.cmiDeleteGroup.Size = new Size(0xa8, 0x16);
            this.cmiDeleteGroup.Text = "Delete Group";
            this.cmiDeleteGroup.Click += new EventHandler(this.cmiDeleteGroup_Click);
            this.cmActiveCadence.Name = "cmVoiceGroup";
            this.cmActiveCadence.Size = new Size(0x3d, 4);
            this.cmActiveCadence.ItemClicked += new ToolStripItemClickedEventHandler(this.cmVoiceCadenceGroup_Clicked);
            this.cmOverrideGroup.Name = "cmVoiceGroup";
            this.cmOverrideGroup.Size = new Size(0x3d, 4);
            this.cmOverrideGroup.ItemClicked += new ToolStripItemClickedEventHandler(this.cmOverrideGroup_ItemClicked);
            this.cmTemplateCadence.Name = "cmTemplateCadence";
            this.cmTemplateCadence.Size = new Size(0x99, 0x1a);
            this.cmTemplateCadence.ItemClicked += new ToolStripItemClickedEventHandler(this.cmTemplateCadence_ItemClicked);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            base.Controls.Add(this.GroupSplitContainer);
            base.Margin = new Padding(0);
            base.Name = "pnlOutputGroups";
            base.Size = new Size(0x2be, 0x192);
            base.Load += new EventHandler(this.pnlOutputGroups_Load);
            base.HelpRequested += new HelpEventHandler(this.pnlOutputGroups_HelpRequested);
            this.GroupSplitContainer.Panel1.ResumeLayout(false);
            this.GroupSplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.GroupSplitContainer).EndInit();
            this.GroupSplitContainer.ResumeLayout(false);
            ((ISupportInitialize) this.fpGroupList).EndInit();
            ((ISupportInitialize) this.fpGroupList_Sheet).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize) this.fpGroupPointList).EndInit();
            ((ISupportInitialize) this.fpGroupPointList_Sheet1).EndInit();
            this.gbGroupPointsFilter.ResumeLayout(false);
            this.gbGroupPointsFilter.PerformLayout();
            this.cmGroup.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Group number read or written by the add, delete and filter paths; its value is whatever
        /// the last of those left behind.
        /// </summary>
        public int iGID_f
        {
            get
            {
                return this.iGID_p;
            }
            set
            {
                this.iGID_p = value;
            }
        }

        /// <summary>
        /// Group count from the add dialog, read back in vAddGroups.
        /// </summary>
        public int iNoOfGroups_f
        {
            get
            {
                return this.iNoOfGroups_p;
            }
            set
            {
                this.iNoOfGroups_p = value;
            }
        }

        public byte byteSwitchSetting_f
        {
            get
            {
                return this.byteSwitchSetting_p;
            }
            set
            {
                this.byteSwitchSetting_p = value;
            }
        }
        /// <summary>
        /// Tooltip for both grids; its delays and texts are set in vSetUITextValues.
        /// </summary>
        private ToolTip tpToolTip_p = new ToolTip();

        /// <summary>
        /// Builds the controls and applies the translated texts; the grids stay unbound until
        /// vSetConfigObject and vPopulateGroupsList are called.
        /// </summary>
        public pnlOutputGroups()
        {
            this.InitializeComponent();
            this.vSetUITextValues();
        }

        /// <summary>
        /// Prepares the control for use with one parent; any exception is logged and leaves
        /// bIsInitialized_f unchanged.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _ucParent)
        {
            try
            {
                // Parent and defaults are stored before binding because vBindValues creates cell
                // types from the defaults and vFillContextMenu reads its lists from them.
                this.ucParent_p = _ucParent;
                this.objdsConfigDefaults_p = _dsDefaults;
                this.vBindValues();
                this.vFillContextMenu();
                // The widths are captured at this point, before any resize, so the
                // resize-from-baseline methods always scale from these values rather than from
                // widths they changed earlier.
                this.htSpreadColWidth_p = new Hashtable();
                this.htSpreadColWidth_p.Add("fpGroupList", this.fpGroupList.Width);
                this.htSpreadColWidth_p.Add("GroupID", this.fpGroupList_Sheet.Columns["GroupID"].Width);
                this.htSpreadColWidth_p.Add("GroupName", this.fpGroupList_Sheet.Columns["GroupName"].Width);
                this.htSpreadColWidth_p.Add("Allow System Override", this.fpGroupList_Sheet.Columns["Allow System Override"].Width);
                this.htSpreadColWidth_p.Add("Voice", this.fpGroupList_Sheet.Columns["Voice"].Width);
                this.htSpreadColWidth_p.Add("Voice Switch", this.fpGroupList_Sheet.Columns["Voice Switch"].Width);
                this.htSpreadColWidth_p.Add("Use Activation Cadence", this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Width);
                this.htSpreadColWidth_p.Add("Activation Cadence", this.fpGroupList_Sheet.Columns["Activation Cadence"].Width);
                // Point grid keys carry the "fpGroupPointList" prefix because both grids have a
                // column tagged "GroupID"; without the prefix the second Add would throw on the
                // duplicate key.
                this.htSpreadColWidth_p.Add("fpGroupPointList", this.fpGroupPointList.Width);
                this.htSpreadColWidth_p.Add("fpGroupPointListPointIDDes", this.fpGroupPointList_Sheet1.Columns["PointIDDes"].Width);
                this.htSpreadColWidth_p.Add("fpGroupPointListName", this.fpGroupPointList_Sheet1.Columns["Name"].Width);
                this.htSpreadColWidth_p.Add("fpGroupPointListTypeDes", this.fpGroupPointList_Sheet1.Columns["TypeDes"].Width);
                this.htSpreadColWidth_p.Add("fpGroupPointListZoneID", this.fpGroupPointList_Sheet1.Columns["ZoneID"].Width);
                this.htSpreadColWidth_p.Add("fpGroupPointListGroupID", this.fpGroupPointList_Sheet1.Columns["GroupID"].Width);
                this.htSpreadColWidth_p.Add("fpGroupPointListAccessoryFunctionDes", this.fpGroupPointList_Sheet1.Columns["AccessoryFunctionDes"].Width);
                // Set last, so it stays false if any width lookup above throws.
                this.bIsInitialized_f = true;
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Swaps in a new defaults object and rebuilds both grids' widths from the recorded
        /// baseline; the cell types and menus already built from the earlier defaults are not
        /// recreated.
        /// </summary>
        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                this.objdsConfigDefaults_p = _objDefaults;
                this.vResizeGroupSpread();
                this.vResizeGroupPointSpread();
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Rescales the current column widths to fill each grid's present width, for use after the
        /// control is resized.
        /// </summary>
        public void vResizeSpread()
        {
            try
            {
                this.vResizeGroupSpreadByCurrentWidth();
                this.vResizeGroupPointSpreadByCurrentWidth();
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Loads one panel. Groups are bound first because the point filter reads the group rows
        /// that are selected after binding.
        /// </summary>
        public void vPopulateGroupsList(byte _bytePanelID)
        {
            try
            {
                this.byteSelPanelID_p = _bytePanelID;
                this.vPopulateGroups();
                this.vFilterGroupPointSpread();
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Applies one skin to both grids; the skins set in InitializeComponent are replaced.
        /// </summary>
        public void vApplySkin(SpreadSkin _spSkin)
        {
            try
            {
                _spSkin.Apply(this.fpGroupList);
                _spSkin.Apply(this.fpGroupPointList);
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Sets tooltip timing and the translated texts for labels, check boxes, menu items and
        /// visible column headers.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                // Delays are in milliseconds: the tip appears after 1000 ms, stays 5000 ms, and a
                // new tip shows 500 ms after moving between controls.
                this.tpToolTip_p.AutoPopDelay = 5000;
                this.tpToolTip_p.InitialDelay = 0x3e8;
                this.tpToolTip_p.ReshowDelay = 500;
                this.tpToolTip_p.SetToolTip(this.fpGroupList, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
                this.tpToolTip_p.SetToolTip(this.fpGroupPointList, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
                // Only the group columns Group, Name, Voice and Voice Switch receive translated
                // headers here; the override and cadence headers keep their designer text.
                this.fpGroupList_Sheet.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_GROUP);
                this.fpGroupList_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                this.fpGroupList_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_VOICE);
                this.fpGroupList_Sheet.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_VOICESWITCH);
                this.gbGroupPointsFilter.Text = clsLang.strGetValue(clsLang.SKSS_SHOWPNT);
                this.cbPointsInSelGrp.Text = clsLang.strGetValue(clsLang.SKSS_PTSSELGRP);
                this.cbPointsInOtherGrp.Text = clsLang.strGetValue(clsLang.SKSS_PTSOTHGRP);
                this.cbGrpInitiation.Text = clsLang.strGetValue(clsLang.SKSS_INITIATION);
                this.cbGrpModule.Text = clsLang.strGetValue(clsLang.SKSS_MODULE);
                this.cbGrpSensor.Text = clsLang.strGetValue(clsLang.SKSS_SENSOR);
                this.cbGrpSysIO.Text = clsLang.strGetValue(clsLang.SKSS_SYSIO);
                this.cbGroupUnused.Text = clsLang.strGetValue(clsLang.SKSS_UNUNSED);
                this.lblOutputGroupPoints.Text = clsLang.strGetValue(clsLang.SKSS_POINTS);
                this.fpGroupPointList_Sheet1.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_POINTID);
                this.fpGroupPointList_Sheet1.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                this.fpGroupPointList_Sheet1.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_TYPE);
                this.fpGroupPointList_Sheet1.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_ZONE);
                this.fpGroupPointList_Sheet1.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_GROUP);
                this.fpGroupPointList_Sheet1.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS);
                this.cmiAddGroup.Text = clsLang.strGetValue(clsLang.SKSS_ADDNEWGRP);
                this.cmiDeleteGroup.Text = clsLang.strGetValue(clsLang.SKSS_DELETEGRP);
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Maps every column to a field of the bound table so that the grids, which do not generate
        /// columns themselves, show the right data once a DataSource is assigned; it must run
        /// before vPopulateGroups and vFilterGroupPointSpread bind.
        /// </summary>
        private void vBindValues()
        {
            try
            {
                this.fpGroupList_Sheet.Columns["GroupID"].DataField = "number";
                this.fpGroupList_Sheet.Columns["GroupName"].DataField = "name";
                this.fpGroupList_Sheet.Columns["Voice"].DataField = "voice";
                // The three yes/no columns each get their own YesNoCellType built from the
                // defaults, so they display the defaults' yes/no text instead of raw booleans.
                this.fpGroupList_Sheet.Columns["Voice"].CellType = new YesNoCellType(this.objdsConfigDefaults_p);
                this.fpGroupList_Sheet.Columns["Allow System Override"].DataField = "systemOverride";
                this.fpGroupList_Sheet.Columns["Allow System Override"].CellType = new YesNoCellType(this.objdsConfigDefaults_p);
                this.fpGroupList_Sheet.Columns["Use Activation Cadence"].DataField = "useActivationCadence";
                this.fpGroupList_Sheet.Columns["Use Activation Cadence"].CellType = new YesNoCellType(this.objdsConfigDefaults_p);
                this.fpGroupList_Sheet.Columns["Activation Cadence"].DataField = "activationCadence";
                this.fpGroupList_Sheet.Columns["Activation Cadence"].CellType = new OutputCadenceCellType(this.objdsConfigDefaults_p);
                // Voice Switch gets no custom cell type and keeps the designer's number type,
                // which shows "N/A" for an empty cell.
                this.fpGroupList_Sheet.Columns["Voice Switch"].DataField = "which788xSwitchLED";
                this.fpGroupPointList_Sheet1.Columns["SKId"].DataField = "SKId";
                this.fpGroupPointList_Sheet1.Columns["PointID"].DataField = "number";
                this.fpGroupPointList_Sheet1.Columns["Name"].DataField = "name";
                this.fpGroupPointList_Sheet1.Columns["TypeID"].DataField = "type";
                this.fpGroupPointList_Sheet1.Columns["FunctionID"].DataField = "function";
                this.fpGroupPointList_Sheet1.Columns["AccesoryFunction"].DataField = "accFunction";
                this.fpGroupPointList_Sheet1.Columns["SingleStat"].DataField = "fSingleStat";
                this.fpGroupPointList_Sheet1.Columns["MultiStat"].DataField = "fMultiStat";
                this.fpGroupPointList_Sheet1.Columns["Latching"].DataField = "fLatching";
                this.fpGroupPointList_Sheet1.Columns["ZoneID"].DataField = "zone";
                this.fpGroupPointList_Sheet1.Columns["GroupID"].DataField = "opg";
                // The point's group column shows its "opg" value through GroupCellType; the filter
                // later treats a displayed "N/A" as no group.
                this.fpGroupPointList_Sheet1.Columns["GroupID"].CellType = new GroupCellType();
                this.fpGroupPointList_Sheet1.Columns["PointIDDes"].DataField = "numberDescription";
                this.fpGroupPointList_Sheet1.Columns["TypeDes"].DataField = "typeDescription";
                this.fpGroupPointList_Sheet1.Columns["AccessoryFunctionDes"].DataField = "accFunctionDescription";
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Fills the voice, override and template-cadence menus with yes/no entries and the
        /// activation-cadence menu with cadence entries. Each entry's Text and Name come from the
        /// second list and its Tag from the first, at the same index; the click handlers pass the
        /// Tag on, to Convert.ToBoolean for the yes/no menus and to Convert.ToInt16 for cadences.
        /// </summary>
        private void vFillContextMenu()
        {
            try
            {
                List<string> lstYesNoDes = new List<string>();
                List<string> lstYesNo = new List<string>();
                int i = 0;
                try
                {
                    // Three separate loops build new items for each menu because a ToolStripItem
                    // can belong to only one ToolStrip; adding one item to a second menu would
                    // remove it from the first.
                    this.objdsConfigDefaults_p.Fill_Yes_No(ref lstYesNoDes, ref lstYesNo);
                    for (i = 0; i < lstYesNo.Count; i++)
                    {
                        string strName = "cmi" + lstYesNo[i];
                        ToolStripMenuItem yesNoItem = new ToolStripMenuItem {
                            Name = strName,
                            Text = lstYesNo[i],
                            Tag = lstYesNoDes[i]
                        };
                        this.cmVoiceGroup.Items.Add(yesNoItem);
                    }
                    for (i = 0; i < lstYesNo.Count; i++)
                    {
                        string strOverrideName = "cmi" + lstYesNo[i];
                        ToolStripMenuItem overrideItem = new ToolStripMenuItem {
                            Name = strOverrideName,
                            Text = lstYesNo[i],
                            Tag = lstYesNoDes[i]
                        };
                        this.cmOverrideGroup.Items.Add(overrideItem);
                    }
                    for (i = 0; i < lstYesNo.Count; i++)
                    {
                        string strTemplateName = "cmi" + lstYesNo[i];
                        ToolStripMenuItem templateItem = new ToolStripMenuItem {
                            Name = strTemplateName,
                            Text = lstYesNo[i],
                            Tag = lstYesNoDes[i]
                        };
                        this.cmTemplateCadence.Items.Add(templateItem);
                    }
                }
                catch (Exception exception)
                {
                    clsLogger.LogMessageToFile(exception);
                }
                // Fresh lists keep the cadence entries from being mixed with the yes/no entries
                // filled into the same variables above; the separate try lets the cadence menu
                // still be built if the yes/no part fails.
                lstYesNoDes = new List<string>();
                lstYesNo = new List<string>();
                try
                {
                    this.objdsConfigDefaults_p.Fill_Mapping_Station_Cadence(ref lstYesNoDes, ref lstYesNo);
                    for (i = 0; i < lstYesNo.Count; i++)
                    {
                        string strCadenceName = "cmi" + lstYesNo[i];
                        ToolStripMenuItem cadenceItem = new ToolStripMenuItem {
                            Name = strCadenceName,
                            Tag = lstYesNoDes[i],
                            Text = lstYesNo[i]
                        };
                        this.cmActiveCadence.Items.Add(cadenceItem);
                    }
                }
                catch (Exception exception2)
                {
                    clsLogger.LogMessageToFile(exception2);
                }
            }
            catch (Exception exception3)
            {
                clsLogger.LogMessageToFile(exception3);
            }
        }

        /// <summary>
        /// Binds the group grid to the panel's groups and restores the previously selected row;
        /// when the panel has no group device (FindGroupSKID returns -1) the grid keeps whatever it
        /// showed before.
        /// </summary>
        private void vPopulateGroups()
        {
            try
            {
                string strFilter = string.Empty;
                int nDeviceSKID = this.ucParent_p.dsConfiguration_f.FindGroupSKID(this.byteSelPanelID_p);
                if (nDeviceSKID != -1)
                {
                    // Example: device SKId 12 gives "[SKId] = 12 AND [visible] = True", since
                    // concatenating a bool writes "True".
                    strFilter = "[SKId] = " + nDeviceSKID;
                    strFilter = strFilter + " AND [visible] = " + true;
                    DataTable tblGroup = this.ucParent_p.dsConfiguration_f.Tables["Group"];
                    BindingSource source = new BindingSource {
                        DataSource = tblGroup,
                        Filter = strFilter,
                        Sort = "number ASC"
                    };
                    // Binding through a BindingSource keeps the row filter and the
                    // number-ascending sort in effect while rows are edited.
                    this.fpGroupList_Sheet.DataSource = source;
                    // Voice Switch is hidden first and shown again as soon as one group has Voice
                    // set, so the column only appears for panels that have a voice group.
                    this.fpGroupList_Sheet.Columns["Voice Switch"].Visible = false;
                    for (int i = 0; i < this.fpGroupList_Sheet.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Voice"].Index].Value))
                        {
                            this.fpGroupList_Sheet.Columns["Voice Switch"].Visible = true;
                            break;
                        }
                    }
                    // Must run after binding, since it searches the freshly bound rows for the
                    // remembered group.
                    this.vSetLastSelectedGroup();
                    this.fpGroupList_Sheet.SetActiveCell(this.iCurrGroupRow_p, this.fpGroupList_Sheet.Columns["GroupID"].Index);
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        private void pnlOutputGroups_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            this.ShowHelp(clsSharedProp.eSKSSHelpIds.ocCadenceInputOutput);
        }

        /// <summary>
        /// Opens a help topic by the numeric value of the help id; FileExists returning -1 means
        /// the help file is missing, and only a message box is shown.
        /// </summary>
        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
            clsSharedMethods methods = new clsSharedMethods();
            string helpFilePath = methods.GetHelpFilePath();
            int file = methods.FileExists(helpFilePath);
            if (file == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                Help.ShowHelp(this, helpFilePath, HelpNavigator.TopicId, Convert.ToInt32(id).ToString());
            }
        }

        private void fpGroupPointList_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            this.ShowHelp(clsSharedProp.eSKSSHelpIds.ocPointListGroupView);
        }

        /// <summary>
        /// Finds the row of the group remembered for the current panel in the parent's selection
        /// table, falling back to row 0.
        /// </summary>
        private void vSetLastSelectedGroup()
        {
            // The table is keyed by panel id and holds the group number stored by the selection
            // handlers; a missing entry converts to 0. This conversion sits outside the try, so a
            // bad value throws to vPopulateGroups, which logs it.
            int iGroupSKID = Convert.ToInt16(this.ucParent_p.htGroupSelections_f[this.byteSelPanelID_p]);
            try
            {
                this.iCurrGroupRow_p = 0;
                for (int i = 0; i < this.fpGroupList_Sheet.Rows.Count; i++)
                {
                    int nGroupID = Convert.ToInt32(this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["GroupID"].Index].Value);
                    if (nGroupID == iGroupSKID)
                    {
                        this.iCurrGroupRow_p = i;
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Asks the user for a first group number, proposed by iGetNextGroupID, and a count, then
        /// adds the groups to the dataset for the current panel. AddGroup's return value is the
        /// number of groups added; 0 or less is reported as a problem.
        /// </summary>
        private void vAddGroups()
        {
            int nAdded = 0;
            frmAddNewZoneRGroup group = new frmAddNewZoneRGroup("Group", false) {
                iZRGID_f = this.iGetNextGroupID()
            };
            if (group.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.iGID_f = group.iZRGID_f;
                    this.iNoOfGroups_f = group.iNoOfZoneRGroup_f;
                    nAdded = this.ucParent_p.dsConfiguration_f.AddGroup(this.byteSelPanelID_p, this.iGID_f, this.iNoOfGroups_f);
                    if (nAdded > 0)
                    {
                        string message = clsLang.strGetValue(clsLang.SKSS_GRPADDED);
                        // The translated message has a "%s" placeholder that receives the number
                        // added, for example "3".
                        message = message.Replace("%s", nAdded.ToString());
                        MessageBox.Show(message, clsLang.strGetValue(clsLang.SKSS_ADDGRP), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ADDGRPPRBLM), clsLang.strGetValue(clsLang.SKSS_ADDGRP), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception exception)
                {
                    clsLogger.LogMessageToFile(exception);
                }
            }
        }

        /// <summary>
        /// Deletes the selected groups after one confirmation, refusing any group that a point
        /// still references, and reports each refusal or failure separately.
        /// </summary>
        private void vDeleteGroups()
        {
            DialogResult result = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELGRPCONF), clsLang.strGetValue(clsLang.SKSS_DELGRP), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                int iCurrentRowPos = 0;
                // Visits the selected rows from the highest index down, because lstiSelRow_p is
                // sorted ascending; if a deletion removes its row from the bound grid, the lower
                // indexes still to be visited keep pointing at the same groups.
                for (int i = this.lstiSelRow_p.Count; i > 0; i--)
                {
                    iCurrentRowPos = this.lstiSelRow_p[i - 1];
                    try
                    {
                        this.iGID_f = Convert.ToInt32(this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.fpGroupList_Sheet.Columns["GroupID"].Index].Value);
                        // A group in use by a point is never deleted; the user must first move its
                        // points to another group.
                        if (!this.ucParent_p.dsConfiguration_f.GroupIsReferencedByPoint(this.byteSelPanelID_p, this.iGID_f))
                        {
                            if (this.ucParent_p.dsConfiguration_f.DeleteGroup(this.byteSelPanelID_p, this.iGID_f) < 0)
                            {
                                string str2 = clsLang.strGetValue(clsLang.SKSS_DELGRP1);
                                str2 = str2.Replace("%s", this.iGID_f.ToString());
                                MessageBox.Show(str2, clsLang.strGetValue(clsLang.SKSS_DELGRP), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                // Marks the parent's configuration as changed only when
                                // DeleteGroup did not return a negative value.
                                this.ucParent_p.bNWStrutChanged_f = true;
                            }
                        }
                        else
                        {
                            string message = clsLang.strGetValue(clsLang.SKSS_GRPASSIGNED);
                            message = message.Replace("%s", this.iGID_f.ToString());
                            MessageBox.Show(message, clsLang.strGetValue(clsLang.SKSS_DELGRP), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    catch (Exception exception)
                    {
                        clsLogger.LogMessageToFile(exception);
                    }
                }
                // Remembers whatever row is active after the deletions so the next vPopulateGroups
                // returns to it, then refreshes the point list for the new selection.
                if (this.fpGroupList_Sheet.ActiveRow != null)
                    this.ucParent_p.htGroupSelections_f[this.byteSelPanelID_p] = this.fpGroupList_Sheet.Cells[this.fpGroupList_Sheet.ActiveRow.Index, this.fpGroupList_Sheet.Columns["GroupID"].Index].Value;
                this.vFilterGroupPointSpread();
            }
        }

        /// <summary>
        /// Proposes the first free group number of the current panel by walking the existing
        /// numbers in ascending order and stopping at the first gap; hidden groups count as used
        /// because the filter here has no visible condition. With no group device the current
        /// iGID_f is returned unchanged.
        /// </summary>
        private int iGetNextGroupID()
        {
            int nLastUsed = 0;
            int nCurrentUsed = 0;
            int nPos = 0;
            string strRowFilter = string.Empty;
            try
            {
                int nDeviceSKID = this.ucParent_p.dsConfiguration_f.FindGroupSKID(this.byteSelPanelID_p);
                if (nDeviceSKID == -1)
                {
                    return this.iGID_f;
                }
                strRowFilter = "[SKId] = " + nDeviceSKID;
                DataRow[] rowExistingGrp = this.ucParent_p.dsConfiguration_f.Tables["Group"].Select(strRowFilter, "number ASC");
                nCurrentUsed = Convert.ToInt32(rowExistingGrp[nPos]["number"]);
                // With exactly one group the proposal is that number plus one, for example 5 gives
                // 6, even when lower numbers are free.
                if (rowExistingGrp.Length == 1)
                {
                    this.iGID_f = nCurrentUsed + 1;
                }
                else
                {
                    // Example with numbers 1, 2, 4: 1 and 2 each follow the last used number, the
                    // proposal moves to 3 and then 5, and 4 is not 2 + 1, so the loop stops at 2 +
                    // 1 = 3. With numbers 2, 3 the first check fails at once and 1 is returned.
                    while (nPos != rowExistingGrp.Length)
                    {
                        if (nCurrentUsed == (nLastUsed + 1))
                        {
                            nLastUsed = nCurrentUsed;
                            nCurrentUsed = Convert.ToInt32(rowExistingGrp[++nPos]["number"]);
                            this.iGID_f = nCurrentUsed + 1;
                        }
                        else
                        {
                            this.iGID_f = nLastUsed + 1;
                            break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
            return this.iGID_f;
        }

        /// <summary>
        /// Returns the active cell's text, which is the group name when reached from the Name
        /// column; an empty cell ends in the catch and yields an empty string.
        /// </summary>
        private string strGetGroupName()
        {
            string strGrpName = string.Empty;
            try
            {
                strGrpName = this.fpGroupList_Sheet.ActiveCell.Value.ToString();
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
            return strGrpName;
        }

        /// <summary>
        /// Opens the name dialog for the selected groups and writes the accepted name into the
        /// selected column of every selected row. A typed character starts the dialog with that
        /// character as the new text; otherwise it opens on the current name.
        /// </summary>
        private void vSetGroupName(string _strEnterVal)
        {
            frmZoneRGroupName name = new frmZoneRGroupName("Group", this.ucParent_p.objSharedProp_f.iFlashVersion);
            if (string.IsNullOrEmpty(_strEnterVal))
            {
                name.strName_f = this.strGetGroupName();
                name.bCharEnter_f = false;
            }
            else
            {
                name.strName_f = _strEnterVal;
                name.bCharEnter_f = true;
            }
            if (name.ShowDialog() == DialogResult.OK)
            {
                string strName = name.strName_f;
                try
                {
                    int iCurrentRowPos = 0;
                    // Writing into the bound cell updates the underlying Group row, so no separate
                    // dataset call is needed.
                    for (int i = this.lstiSelRow_p.Count; i > 0; i--)
                    {
                        iCurrentRowPos = this.lstiSelRow_p[i - 1];
                        this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.iSelCol_p].Value = strName;
                    }
                    // Flags the parent's configuration as changed once all selected rows have the
                    // new name.
                    this.ucParent_p.bNWStrutChanged_f = true;
                }
                catch (Exception exception)
                {
                    clsLogger.LogMessageToFile(exception);
                }
            }
        }

        /// <summary>
        /// Value the switch dialog starts with: the active cell's value, or the minimum switch
        /// constant when that cell is empty.
        /// </summary>
        private object objGetSwitchSettingValue()
        {
            object objValue = null;
            try
            {
                objValue = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.nISwitchMin);
                if (this.fpGroupList_Sheet.ActiveCell.Value != null)
                {
                    objValue = this.fpGroupList_Sheet.ActiveCell.Value;
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
            return objValue;
        }

        /// <summary>
        /// Changes the Voice Switch of the selected groups after a confirmation, then reapplies the
        /// switch rules to the whole grid. Voice groups take any entered value. A non-voice group
        /// can only take a switch that a voice group already uses, and only when ECS is enabled for
        /// the panel. Clearing the value removes a non-voice group's switch.
        /// </summary>
        private void vSetSwitchSettingValue(string _strEnterVal)
        {
            try
            {
                // If the check fails, only the "switch already assigned" message is shown and
                // nothing changes.
                if (this.bCanAssignSwitchValue())
                {
                    DialogResult result = MessageBox.Show("Are you sure you want to change the switch, it may un-assign this switch from non-voice groups ?", "Change Switch", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        // A typed digit seeds the dialog with that digit; a space or right-click
                        // seeds it with the current value.
                        frmIP gip = new frmIP("Switch Setting");
                        if (_strEnterVal != null)
                        {
                            gip.objIP_f = _strEnterVal;
                        }
                        else
                        {
                            gip.objIP_f = this.objGetSwitchSettingValue();
                        }
                        if (gip.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                try
                                {
                                    int iCurrentRowPos = 0;
                                    // Rows are visited from the highest selected index down, like
                                    // the other group edits.
                                    for (int i = this.lstiSelRow_p.Count; i > 0; i--)
                                    {
                                        iCurrentRowPos = this.lstiSelRow_p[i - 1];
                                        // A voice group accepts any non-empty value directly.
                                        if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.fpGroupList_Sheet.Columns["Voice"].Index].Value) && (gip.objIP_f != null))
                                        {
                                            this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.iSelCol_p].Value = gip.objIP_f;
                                        }
                                        // A non-voice group given an empty value loses its switch,
                                        // and its Activation Cadence too unless Use Activation
                                        // Cadence is set.
                                        if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.fpGroupList_Sheet.Columns["Voice"].Index].Value) && (gip.objIP_f == null))
                                        {
                                            this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.iSelCol_p].Value = null;
                                            if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value))
                                            {
                                                this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                                            }
                                        }
                                        else if (this.ucParent_p.dsConfiguration_f.IsECSEnabled(this.byteSelPanelID_p) && (gip.objIP_f != null))
                                        {
                                            // The else branch also runs for voice rows; for them
                                            // the scan writes the same value again and never
                                            // touches cadence, because the inner check needs a
                                            // non-voice row. Example: a voice group has switch 2
                                            // and a non-voice group is given "2", so the match
                                            // copies 2 into it and sets its cadence to 0 if empty.
                                            // Given "7" with no voice group on 7, nothing is
                                            // written here.
                                            for (int j = 0; j < this.fpGroupList_Sheet.RowCount; j++)
                                            {
                                                if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[j, this.fpGroupList_Sheet.Columns["Voice"].Index].Value) && Convert.ToBoolean((this.fpGroupList_Sheet.Cells[j, this.fpGroupList_Sheet.Columns["Voice Switch"].Index].Value).ToString() == gip.objIP_f.ToString()))
                                                {
                                                    this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.iSelCol_p].Value = gip.objIP_f;
                                                    // A non-voice group that gains a switch needs a
                                                    // cadence, so an empty one is set to 0.
                                                    if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.fpGroupList_Sheet.Columns["Voice"].Index].Value) && (this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value == null))
                                                    {
                                                        this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = 0;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Runs after all rows are written so non-voice groups whose
                                    // switch no longer matches a voice group are cleared.
                                    this.ApplySwitchRules();
                                }
                                catch (Exception exception)
                                {
                                    clsLogger.LogMessageToFile(exception);
                                }
                            }
                            catch (Exception exception2)
                            {
                                clsLogger.LogMessageToFile(exception2);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SWITCHASSIGNED), clsLang.strGetValue(clsLang.SKSS_GROUP), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception exception3)
            {
                clsLogger.LogMessageToFile(exception3);
            }
        }

        /// <summary>
        /// Enforces that a non-voice group only keeps a Voice Switch that some voice group on the
        /// panel also uses; voice groups are left as they are.
        /// </summary>
        private void ApplySwitchRules()
        {
            int iFirstIndex = -1;
            for (int i = 0; i < this.fpGroupList_Sheet.RowCount; i++)
            {
                iFirstIndex = -1;
                if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Voice"].Index].Value))
                {
                    // With ECS enabled the switch is kept when a voice row with the same switch
                    // number exists; without ECS every non-voice group's switch is cleared.
                    if (this.ucParent_p.dsConfiguration_f.IsECSEnabled(this.byteSelPanelID_p))
                    {
                        for (int k = 0; k < this.fpGroupList_Sheet.RowCount; k++)
                        {
                            if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[k, this.fpGroupList_Sheet.Columns["Voice"].Index].Value))
                            {
                                // Both switch values are converted with Convert.ToInt16, under
                                // which an empty cell counts as 0.
                                int index = Convert.ToInt16(this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Voice Switch"].Index].Value);
                                if (index == Convert.ToInt16(this.fpGroupList_Sheet.Cells[k, this.fpGroupList_Sheet.Columns["Voice Switch"].Index].Value))
                                {
                                    iFirstIndex = k;
                                    break;
                                }
                            }
                        }
                        // No voice group shares this switch, so the switch is removed, and the
                        // Activation Cadence with it unless the group uses the template activation
                        // cadence.
                        if (iFirstIndex == -1)
                        {
                            this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = null;
                            if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value))
                            {
                                this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                            }
                        }
                    }
                    else
                    {
                        this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether a switch may be set on the selected groups: true as soon as one selected
        /// row already has a value in the selected column, or when ECS is enabled for the panel.
        /// With no rows selected the loop does not run and the answer is false.
        /// </summary>
        private bool bCanAssignSwitchValue()
        {
            bool bAssign = false;
            try
            {
                int iCurrentRowPos = 0;
                for (int i = this.lstiSelRow_p.Count; i > 0; i--)
                {
                    iCurrentRowPos = this.lstiSelRow_p[i - 1];
                    // Example with ECS off: two selected non-voice groups with empty switches give
                    // false, so vSetSwitchSettingValue only shows a message.
                    if (this.fpGroupList_Sheet.Cells[iCurrentRowPos, this.iSelCol_p].Value != null)
                    {
                        bAssign = true;
                        break;
                    }
                    // The ECS test sits inside the loop, so it is reached only when there is at
                    // least one selected row.
                    if (this.ucParent_p.dsConfiguration_f.IsECSEnabled(this.byteSelPanelID_p))
                    {
                        bAssign = true;
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
            return bAssign;
        }

        /// <summary>
        /// Reads the group grid's selection into lstiSelRow_p, iSelCol_p and iSelColCount_p for the
        /// edit methods. Only a selection confined to a single column yields rows; selecting across
        /// columns leaves the list empty and iSelColCount_p at -1.
        /// </summary>
        private void vGetGroupSelections()
        {
            this.acrArr_p = this.fpGroupList_Sheet.GetSelections();
            try
            {
                // When GetSelections returns null, the previous list and counters are kept as they
                // were.
                if (this.acrArr_p != null)
                {
                    this.lstiSelRow_p = new List<int>();
                    int iCurrentRowPos = 0;
                    int i = 0;
                    this.iSelColCount_p = 0;
                    this.iSelCol_p = 0;
                    if (this.acrArr_p.Length != 0)
                    {
                        // Every range must start in the first range's column and be one column
                        // wide; the first range that breaks this sets -1 and stops the check.
                        int colToMatch = this.acrArr_p[0].Column;
                        for (i = 0; i < this.acrArr_p.Length; i++)
                        {
                            if (this.acrArr_p[i].Column == colToMatch)
                            {
                                if (this.acrArr_p[i].ColumnCount > 1)
                                {
                                    this.iSelColCount_p = -1;
                                    break;
                                }
                                this.iSelColCount_p = 1;
                            }
                            else
                            {
                                this.iSelColCount_p = -1;
                                break;
                            }
                        }
                        // The edit column is taken from the active column, not from the range, so
                        // it matches the cell the user clicked.
                        if (this.iSelColCount_p == 1)
                        {
                            this.iSelCol_p = this.fpGroupList_Sheet.ActiveColumnIndex;
                            for (i = 0; i < this.acrArr_p.Length; i++)
                            {
                                this.iSelRowCount_p = this.acrArr_p[i].RowCount;
                                this.iRow_p = this.acrArr_p[i].Row;
                                // A range with Row -1 and RowCount -1 covers whole columns and is
                                // expanded to all rows of the sheet.
                                if ((this.acrArr_p[i].Row == -1) && (this.acrArr_p[i].RowCount == -1))
                                {
                                    this.iSelRowCount_p = this.fpGroupList_Sheet.RowCount;
                                    this.iRow_p = 0;
                                }
                                iCurrentRowPos = this.iRow_p;
                                while (iCurrentRowPos < (this.iRow_p + this.iSelRowCount_p))
                                {
                                    this.lstiSelRow_p.Add(iCurrentRowPos);
                                    iCurrentRowPos++;
                                }
                            }
                        }
                        // Sorted so the edits can run from the highest index down. Example: ranges
                        // at row 7 (1 row) and row 2 (3 rows) give [2, 3, 4, 7]; overlapping
                        // ranges add an index more than once.
                        this.lstiSelRow_p.Sort();
                    }
                    else if (this.fpGroupList_Sheet.ActiveRow != null)
                    {
                        // With no selection ranges the active cell alone counts as a one-row,
                        // one-column selection.
                        this.iSelColCount_p = 1;
                        this.iSelCol_p = this.fpGroupList_Sheet.ActiveColumnIndex;
                        this.lstiSelRow_p.Add(this.fpGroupList_Sheet.ActiveRowIndex);
                    }
                }
            }
            catch (Exception exception)
            {
                // On any error the count becomes 0 so the callers' iSelColCount_p == 1 checks skip
                // the edit.
                this.iSelColCount_p = 0;
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Writes the chosen yes/no Tag into the selected column of every selected row and mirrors
        /// it as true or false in the Allow System Override cell, then commits the dataset and
        /// resizes the grid.
        /// </summary>
        private void vSetOverrideGroupCellValue(string _strTag)
        {
            try
            {
                int iCurrentRowPos = 0;
                int nGroupID = 0;
                bool bOVVisible = this.fpGroupList_Sheet.Columns["Allow System Override"].Visible;
                bool bEnable = Convert.ToBoolean(_strTag);
                bool bSet = true;
                iCurrentRowPos = this.lstiSelRow_p.Count;
                while ((iCurrentRowPos > 0) && (bSet != false))
                {
                    nGroupID = this.lstiSelRow_p[iCurrentRowPos - 1];
                    // The menu Tag is written as a string; the following Convert.ToBoolean reads
                    // it back, so the Tag must be "True" or "False" in some letter case.
                    this.fpGroupList_Sheet.Cells[nGroupID, this.iSelCol_p].Value = _strTag;
                    if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[nGroupID, this.iSelCol_p].Value))
                    {
                        this.fpGroupList_Sheet.Columns["Allow System Override"].Visible = true;
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Allow System Override"].Index].Value = true;
                    }
                    else if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[nGroupID, this.iSelCol_p].Value))
                    {
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Allow System Override"].Index].Value = false;
                    }
                    iCurrentRowPos--;
                }
                // AcceptChanges on the parent dataset marks all pending row changes as accepted.
                this.ucParent_p.dsConfiguration_f.AcceptChanges();
                // If the column was hidden before the edit, widths are rebuilt from the baseline,
                // which accounts for hidden columns; otherwise the current widths are rescaled.
                if (!bOVVisible)
                {
                    this.vResizeGroupSpread();
                }
                else
                {
                    this.vResizeGroupSpreadByCurrentWidth();
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Turns Voice on or off for the selected groups as one unit. A first pass asks the dataset
        /// whether each group may change; the first refusal shows a message and bSet, now false,
        /// stops the second pass, so no row changes at all. Example: groups 2 and 4 selected, group
        /// 4 refused, and neither changes.
        /// </summary>
        private void vSetVoiceGroupCellValue(string _strTag)
        {
            try
            {
                int iCurrentRowPos = 0;
                int nGroupID = 0;
                bool bSwVisible = this.fpGroupList_Sheet.Columns["Voice Switch"].Visible;
                bool bEnable = Convert.ToBoolean(_strTag);
                bool bSet = true;
                int nLatchNo = 0;
                iCurrentRowPos = this.lstiSelRow_p.Count;
                while ((iCurrentRowPos > 0) && (bSet != false))
                {
                    nGroupID = this.lstiSelRow_p[iCurrentRowPos - 1];
                    // The group number is read from column 0, which is the GroupID column.
                    nLatchNo = Convert.ToInt16(this.fpGroupList_Sheet.Cells[nGroupID, 0].Value);
                    bSet = this.ucParent_p.dsConfiguration_f.CanAssignVoice(this.byteSelPanelID_p, nLatchNo, bEnable);
                    if (!bSet)
                    {
                        if (bEnable)
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_VGTONVDERROR), clsLang.strGetValue(clsLang.SKSS_CHVOICEGRP), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NVGTOVDERROR), clsLang.strGetValue(clsLang.SKSS_CHVOICEGRP), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                    }
                    iCurrentRowPos--;
                }
                iCurrentRowPos = this.lstiSelRow_p.Count;
                // Second pass, reached only when every row was accepted, writes the new Voice
                // value and resets the dependent columns.
                while ((iCurrentRowPos > 0) && (bSet != false))
                {
                    nGroupID = this.lstiSelRow_p[iCurrentRowPos - 1];
                    this.fpGroupList_Sheet.Cells[nGroupID, this.iSelCol_p].Value = _strTag;
                    if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[nGroupID, this.iSelCol_p].Value))
                    {
                        // A new voice group gets switch 1 and loses both cadence settings, and the
                        // Voice Switch column is shown because at least one voice group now
                        // exists.
                        this.fpGroupList_Sheet.Columns["Voice Switch"].Visible = true;
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = 1;
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value = null;
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                    else if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[nGroupID, this.iSelCol_p].Value))
                    {
                        // A group leaving voice loses its switch, gets Use Activation Cadence set
                        // to false and an empty cadence.
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = null;
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value = false;
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                    iCurrentRowPos--;
                }
                // Non-voice groups that shared a switch with a group that is no longer voice now
                // lose that switch.
                this.ApplySwitchRules();
                this.ucParent_p.dsConfiguration_f.AcceptChanges();
                // Same width choice as in the override edit: from the baseline when Voice Switch
                // had been hidden, otherwise by current width.
                if (!bSwVisible)
                {
                    this.vResizeGroupSpread();
                }
                else
                {
                    this.vResizeGroupSpreadByCurrentWidth();
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Sets Use Activation Cadence on the selected groups and keeps Activation Cadence
        /// consistent with it.
        /// </summary>
        private void vSetUseActivationCadenceCellValue(string _strTag)
        {
            try
            {
                int iCurrentRowPos = 0;
                int nGroupID = 0;
                iCurrentRowPos = this.lstiSelRow_p.Count;
                while (iCurrentRowPos > 0)
                {
                    nGroupID = this.lstiSelRow_p[iCurrentRowPos - 1];
                    this.fpGroupList_Sheet.Cells[nGroupID, this.iSelCol_p].Value = _strTag;
                    // Voice groups cannot use the template cadence, so both cadence cells are
                    // cleared again right after the write.
                    if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Voice"].Index].Value))
                    {
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value = null;
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                    // A non-voice group that starts using the template cadence and has no cadence
                    // gets 0.
                    if ((!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Voice"].Index].Value) && Convert.ToBoolean(_strTag)) && (this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value == null))
                    {
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = 0;
                    }
                    // A non-voice group that stops using it and has no switch either loses its
                    // cadence; one that still has a switch keeps it.
                    if ((((!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Voice"].Index].Value) && !Convert.ToBoolean(_strTag)) && (this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Voice Switch"].Index].Value == null)) && (this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value != null)))
                    {
                        this.fpGroupList_Sheet.Cells[nGroupID, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                    iCurrentRowPos--;
                }
                this.ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Remembers the active row's group number for this panel so vSetLastSelectedGroup can
        /// reselect it, then refilters the point list for the new selection.
        /// </summary>
        private void fpGroupList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ucParent_p.htGroupSelections_f[this.byteSelPanelID_p] = this.fpGroupList_Sheet.Cells[this.fpGroupList_Sheet.ActiveRow.Index, this.fpGroupList_Sheet.Columns["GroupID"].Index].Value;
            this.vFilterGroupPointSpread();
        }

        /// <summary>
        /// Right-click entry point for group edits: it picks the editor for the selected column by
        /// the column Tag. Columns with fixed choices get a context menu attached to the grid; Name
        /// and Voice Switch open their dialogs at once.
        /// </summary>
        private void fpGroupList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // Detached first so a menu attached for one column never appears for a click on
                // another.
                this.fpGroupList.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    // Clicking outside the current selection moves the selection to the clicked
                    // cell; clicking inside keeps a multi-row selection so one edit applies to all
                    // of it.
                    if (!this.fpGroupList_Sheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        this.fpGroupList_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    this.vGetGroupSelections();
                    // Nothing happens unless the selection lies in exactly one column.
                    if (this.iSelColCount_p == 1)
                    {
                        string strTag = this.fpGroupList_Sheet.Columns[this.iSelCol_p].Tag.ToString();
                        switch (strTag)
                        {
                            case "GroupID":
                                this.fpGroupList.ContextMenuStrip = this.cmGroup;
                                break;
                            case "GroupName":
                                this.vSetGroupName(null);
                                break;
                            case "Allow System Override":
                                this.fpGroupList.ContextMenuStrip = this.cmOverrideGroup;
                                break;
                            case "Voice":
                                this.fpGroupList.ContextMenuStrip = this.cmVoiceGroup;
                                break;
                            case "Use Activation Cadence":
                                this.fpGroupList.ContextMenuStrip = this.cmTemplateCadence;
                                break;
                            case "Activation Cadence":
                                this.fpGroupList.ContextMenuStrip = this.cmActiveCadence;
                                break;
                            case "Voice Switch":
                                this.vSetSwitchSettingValue(null);
                                break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Keyboard entry point for group edits. GroupID and Voice open their menus on a letter or
        /// space; Name opens its dialog seeded with a typed letter or digit, or on space with the
        /// current name; Voice Switch does the same with digits. Other columns ignore keys.
        /// </summary>
        private void fpGroupList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                this.fpGroupList.ContextMenuStrip = null;
                this.vGetGroupSelections();
                if (this.iSelColCount_p == 1)
                {
                    // Converting the cursor to client coordinates and back yields the cursor's
                    // screen position, where the menu is shown.
                    Point controlPoint = base.PointToClient(Cursor.Position);
                    controlPoint.X = base.PointToScreen(controlPoint).X;
                    controlPoint.Y = base.PointToScreen(controlPoint).Y;
                    string strTag = this.fpGroupList_Sheet.Columns[this.iSelCol_p].Tag.ToString();
                    if (strTag != null)
                    {
                        if (!(strTag == "GroupID"))
                        {
                            if (strTag == "GroupName")
                            {
                                if (char.IsLetterOrDigit(e.KeyChar))
                                {
                                    this.vSetGroupName(e.KeyChar.ToString());
                                }
                                else if (e.KeyChar == ' ')
                                {
                                    this.vSetGroupName(null);
                                }
                            }
                            else if (!(strTag == "Voice"))
                            {
                                if (strTag == "Voice Switch")
                                {
                                    if (char.IsNumber(e.KeyChar))
                                    {
                                        this.vSetSwitchSettingValue(e.KeyChar.ToString());
                                    }
                                    else if (e.KeyChar == ' ')
                                    {
                                        this.vSetSwitchSettingValue(null);
                                    }
                                }
                            }
                            else if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                this.fpGroupList.ContextMenuStrip = this.cmVoiceGroup;
                                this.cmVoiceGroup.Show(controlPoint);
                            }
                        }
                        else if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                        {
                            this.fpGroupList.ContextMenuStrip = this.cmGroup;
                            this.cmGroup.Show(controlPoint);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Detaches any context menu attached by a click once the mouse button is released.
        /// </summary>
        private void fpGroupList_MouseUp(object sender, MouseEventArgs e)
        {
            this.fpGroupList.ContextMenuStrip = null;
        }

        /// <summary>
        /// Adds groups unless the panel's grid already holds the maximum number of groups, then
        /// normalizes the cadence cells of all rows, including new ones.
        /// </summary>
        private void cmiAddGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The limit is compared with the grid's row count, which holds only visible groups
                // of this panel.
                if (this.fpGroupList_Sheet.RowCount != Convert.ToInt16(DsConfig.eMinMaxMiscConstants.nGroupMax))
                {
                    this.vAddGroups();
                    this.ResetActivationCadence();
                }
                else
                {
                    string message = clsLang.strGetValue(clsLang.SKSS_MAXGRPS);
                    message = message.Replace("%s", Convert.ToInt16(DsConfig.eMinMaxMiscConstants.nGroupMax).ToString());
                    MessageBox.Show(message, clsLang.strGetValue(clsLang.SKSS_ADDGRP), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        private void cmiDeleteGroup_Click(object sender, EventArgs e)
        {
            this.vDeleteGroups();
        }

        /// <summary>
        /// The Tag is the yes/no value the menu entry was built with.
        /// </summary>
        private void cmVoiceGroup_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.vSetVoiceGroupCellValue(e.ClickedItem.Tag.ToString());
        }

        private void cmOverrideGroup_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.vSetOverrideGroupCellValue(e.ClickedItem.Tag.ToString());
        }

        private void cmTemplateCadence_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.vSetUseActivationCadenceCellValue(e.ClickedItem.Tag.ToString());
        }

        /// <summary>
        /// Applies the chosen cadence number to the selected groups. Only cells that already hold a
        /// value are changed; an empty cell means the group has no cadence in use (voice groups, or
        /// non-voice groups with neither a switch nor template cadence), so it stays empty.
        /// </summary>
        private void cmVoiceCadenceGroup_Clicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int nEnteredCadence = Convert.ToInt16(e.ClickedItem.Tag.ToString());
            int iCurrentRowPos = 0;
            int nGroupID = 0;
            iCurrentRowPos = this.lstiSelRow_p.Count;
            while (iCurrentRowPos > 0)
            {
                nGroupID = this.lstiSelRow_p[iCurrentRowPos - 1];
                if (this.fpGroupList_Sheet.Cells[nGroupID, this.iSelCol_p].Value != null)
                {
                    this.fpGroupList_Sheet.Cells[nGroupID, this.iSelCol_p].Value = nEnteredCadence;
                }
                iCurrentRowPos--;
            }
        }

        /// <summary>
        /// Reads the point grid's selection with the same one-column rule as vGetGroupSelections,
        /// copies the matching rows of the "point" table into a table with the same schema and
        /// hands its view and row count to the parent through vSetDataView; the parent's point
        /// edits are called right after this. lstiSelRow_p is not changed.
        /// </summary>
        private void vGetGroupPointsSelections()
        {
            try
            {
                DataRow[] rows;
                DataView dataView;
                this.acrArr_p = this.fpGroupPointList_Sheet1.GetSelections();
                if (this.acrArr_p != null)
                {
                    // Clone copies only the schema, so the local table starts empty and holds just
                    // the selected points.
                    DataTable dtPointsLocal = this.ucParent_p.dsConfiguration_f.Tables["point"].Clone();
                    string strFilter = string.Empty;
                    int nPointID = 0;
                    int iCurrentRowPos = 0;
                    int i = 0;
                    this.iSelRowCount_p = 0;
                    this.iSelColCount_p = 0;
                    this.iSelCol_p = 0;
                    if (this.acrArr_p.Length != 0)
                    {
                        // Same check as in the group reader: one column of width one across every
                        // range, otherwise -1.
                        int nMatchSelCol = this.acrArr_p[0].Column;
                        for (i = 0; i < this.acrArr_p.Length; i++)
                        {
                            if (this.acrArr_p[i].Column == nMatchSelCol)
                            {
                                if (this.acrArr_p[i].ColumnCount > 1)
                                {
                                    this.iSelColCount_p = -1;
                                    break;
                                }
                                this.iSelColCount_p = 1;
                            }
                            else
                            {
                                this.iSelColCount_p = -1;
                                break;
                            }
                        }
                        if (this.iSelColCount_p == 1)
                        {
                            int nSKID;
                            this.iSelCol_p = this.fpGroupPointList_Sheet1.ActiveColumnIndex;
                            rows = new DataRow[this.acrArr_p.Length];
                            for (i = 0; i < this.acrArr_p.Length; i++)
                            {
                                this.iSelRowCount_p = this.acrArr_p[i].RowCount;
                                this.iRow_p = this.acrArr_p[i].Row;
                                if ((this.acrArr_p[i].Row == -1) && (this.acrArr_p[i].RowCount == -1))
                                {
                                    this.iSelRowCount_p = this.fpGroupPointList_Sheet1.RowCount;
                                    this.iRow_p = 0;
                                }
                                iCurrentRowPos = this.iRow_p;
                                while (iCurrentRowPos < (this.iRow_p + this.iSelRowCount_p))
                                {
                                    // Rows hidden by the filters are skipped, so a range dragged
                                    // across hidden rows never edits filtered-out points.
                                    if (this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible)
                                    {
                                        nSKID = Convert.ToInt32(this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns["SKId"].Index].Value);
                                        nPointID = Convert.ToInt32(this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns["PointID"].Index].Value);
                                        strFilter = "[SKId] = " + nSKID + " AND [number] = " + nPointID;
                                        rows = this.ucParent_p.dsConfiguration_f.Tables["point"].Select(strFilter);
                                        // Each grid row is matched to its dataset row by SKId and
                                        // point number, for example "[SKId] = 40 AND [number] =
                                        // 7"; ImportRow adds a copy of it to the local table.
                                        dtPointsLocal.ImportRow(rows[0]);
                                    }
                                    iCurrentRowPos++;
                                }
                            }
                            DataView defaultView = dtPointsLocal.DefaultView;
                            this.iSelRowCount_p = defaultView.Count;
                            // The count passed is the number of copied rows, which can be smaller
                            // than the number of selected grid rows.
                            this.ucParent_p.vSetDataView(defaultView, this.iSelRowCount_p);
                        }
                    }
                    else if (this.fpGroupPointList_Sheet1.ActiveRow != null)
                    {
                        // With no selection ranges the active row alone is passed on.
                        this.iSelColCount_p = 1;
                        this.iSelCol_p = this.fpGroupPointList_Sheet1.ActiveColumnIndex;
                        this.iSelRowCount_p = 1;
                        iCurrentRowPos = this.fpGroupPointList_Sheet1.ActiveRowIndex;
                        int nSKId;
                        nSKId = Convert.ToInt32(this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns["SKId"].Index].Value);
                        nPointID = Convert.ToInt32(this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns["PointID"].Index].Value);
                        strFilter = "[SKId] =" + nSKId + " AND [number]=" + nPointID;
                        rows = this.ucParent_p.dsConfiguration_f.Tables["point"].Select(strFilter, "number ASC");
                        dtPointsLocal.ImportRow(rows[0]);
                        dataView = dtPointsLocal.DefaultView;
                        this.ucParent_p.vSetDataView(dataView, this.iSelRowCount_p);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any error, including a grid row with no matching dataset row, sets -1 so the
                // callers skip the edit.
                this.iSelColCount_p = -1;
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// For system sensor devices the Module and Sensor filters are forced on and locked; for
        /// other protocols they are enabled again without changing their checked state.
        /// </summary>
        private void vSetGroupFilters()
        {
            try
            {
                if (this.ucParent_p.eDeviceProtocol_f == clsSharedProp.eDeviceProtocol.eSystemSensor)
                {
                    // Setting Checked on an unchecked box raises CheckedChanged, which runs
                    // vFilterGroupPointSpread again from inside this call; on a box already
                    // checked no event is raised.
                    this.cbGrpModule.Checked = true;
                    this.cbGrpSensor.Checked = true;
                    this.cbGrpModule.Enabled = false;
                    this.cbGrpSensor.Enabled = false;
                }
                else
                {
                    this.cbGrpModule.Enabled = true;
                    this.cbGrpSensor.Enabled = true;
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Rebuilds the point list. It binds the whole Point table, narrows it with a row filter
        /// built from the panel's flash headers and the group check boxes, then hides rows one by
        /// one for the "other groups" choice and for the category boxes, and sorts by point id. It
        /// reads the group selection itself, so any change of group selection, check box or point
        /// type calls it again.
        /// </summary>
        private void vFilterGroupPointSpread()
        {
            try
            {
                this.vSetGroupFilters();
                int nPointID = 0;
                int nGroupID = 0;
                string strDefault = "N/A";
                string strColName = "GroupID";
                int iCurrentRowPos = 0;
                int iCurrentRowPoint = 0;
                string strFilter = string.Empty;
                bool bOKToShow = false;
                this.vGetGroupSelections();
                // A new BindingSource is bound on every call, so the filter built below starts
                // from the full table.
                DataTable tblPoints = this.ucParent_p.dsConfiguration_f.Tables["Point"];
                BindingSource source = new BindingSource {
                    DataSource = tblPoints
                };
                this.fpGroupPointList_Sheet1.DataSource = source;
                List<int> iGIDs = new List<int>();
                iCurrentRowPos = 0;
                // Group numbers of the selected group rows, used both in the "[opg] IN" filter and
                // to hide points of the selected groups.
                while (iCurrentRowPos < this.lstiSelRow_p.Count)
                {
                    iGIDs.Add(Convert.ToUInt16(this.fpGroupList_Sheet.Cells[this.lstiSelRow_p[iCurrentRowPos], this.fpGroupList_Sheet.Columns["GroupID"].Index].Value));
                    iCurrentRowPos++;
                }
                // Selects the panel's flash header rows whose data type is in the listed set;
                // their SKId values decide which points belong to this panel.
                strFilter = string.Concat(new object[] { "[fhdrPid] = '", this.byteSelPanelID_p, "' AND [fhdrDataType] IN ('", Convert.ToUInt16(DsConfig.flashDataType.eDT_DefInputSchedule), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_DefInputSchedule_v3), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_DefRelDriverCode), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_DefOutputGroup), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_DefOptionBits), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_CircuitSettings), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_AnalogSensorReadings), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_BattSettings), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_CabTSettings), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_AnnunciatorSettings), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_ZoneRelDrivers), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_CIEMiscSettings), "','", Convert.ToUInt16(DsConfig.flashDataType.eDT_LEDControlSettings), "'," });
                strFilter = strFilter + ")";
                try
                {
                    DataRow[] rows = this.ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(strFilter);
                    if (rows.Length > 0)
                    {
                        // Example: header rows with SKId 12 and 15 give "[SKId] IN ( '12','15' )
                        // AND [visible] = True"; the comma is added after every value except the
                        // last.
                        strFilter = "[SKId] IN ( ";
                        iCurrentRowPos = 0;
                        iCurrentRowPoint = 0;
                        while (iCurrentRowPoint < rows.Length)
                        {
                            iCurrentRowPos++;
                            object objFilter = strFilter;
                            strFilter = string.Concat(new object[] { objFilter, "'", Convert.ToInt32(rows[iCurrentRowPoint]["SKId"]), "'" });
                            if (iCurrentRowPos != rows.Length)
                            {
                                strFilter = strFilter + ",";
                            }
                            iCurrentRowPoint++;
                        }
                        strFilter = strFilter + " )";
                        strFilter = strFilter + " AND [visible] = " + true;
                    }
                }
                catch (Exception exception)
                {
                    clsLogger.LogMessageToFile(exception);
                }
                // Neither group box checked: the filter keeps only points with no group.
                if (!this.cbPointsInSelGrp.Checked && !this.cbPointsInOtherGrp.Checked)
                {
                    strFilter = strFilter + " AND [opg] IS Null";
                }
                // Only "selected group" checked: keeps points whose opg is one of the selected
                // numbers, for example " AND [opg] IN ('3','5')". With both boxes checked no opg
                // condition is added, and with only "other groups" checked the rows are hidden one
                // by one below.
                if (this.cbPointsInSelGrp.Checked && !this.cbPointsInOtherGrp.Checked)
                {
                    strFilter = strFilter + " AND [opg] IN (";
                    iCurrentRowPos = 0;
                    iCurrentRowPoint = 0;
                    while (iCurrentRowPoint < iGIDs.Count)
                    {
                        iCurrentRowPos++;
                        object objGroupFilter = strFilter;
                        strFilter = string.Concat(new object[] { objGroupFilter, "'", iGIDs[iCurrentRowPoint], "'" });
                        if (iCurrentRowPos != iGIDs.Count)
                        {
                            strFilter = strFilter + ",";
                        }
                        iCurrentRowPoint++;
                    }
                    strFilter = strFilter + ")";
                }
                // Applying the filter changes which rows the grid has, so RowCount below refers to
                // the filtered rows.
                source.Filter = strFilter;
                if (this.fpGroupPointList_Sheet1.RowCount > 0)
                {
                    // All rows are made visible first so hidden flags from the previous call do
                    // not carry over.
                    this.fpGroupPointList_Sheet1.Rows[0, this.fpGroupPointList_Sheet1.RowCount - 1].Visible = true;
                }
                // With neither group box checked every row is hidden and the category pass is
                // skipped.
                if (!(this.cbPointsInOtherGrp.Checked || this.cbPointsInSelGrp.Checked))
                {
                    this.fpGroupPointList_Sheet1.Rows[0, this.fpGroupPointList_Sheet1.RowCount - 1].Visible = false;
                    return;
                }
                // Only "other groups" checked: a point is shown only when its group is not one of
                // the selected groups.
                if (this.cbPointsInOtherGrp.Checked && !this.cbPointsInSelGrp.Checked)
                {
                    iCurrentRowPos = 0;
                    while (iCurrentRowPos < this.fpGroupPointList_Sheet1.RowCount)
                    {
                        // An empty group cell converts to 0, so points with no group stay visible
                        // unless 0 is among the selected numbers.
                        this.iGID_f = Convert.ToUInt16(this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns["GroupID"].Index].Value);
                        if (!iGIDs.Contains(this.iGID_f))
                        {
                            this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible = true;
                        }
                        else
                        {
                            this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible = false;
                        }
                        iCurrentRowPos++;
                    }
                }
                // Category pass over rows still visible: addressable points are tested as module
                // or sensor, then initiation or system I/O, then unused, and each matching box
                // decides the row's visibility.
                iCurrentRowPos = 0;
                while (iCurrentRowPos < this.fpGroupPointList_Sheet1.RowCount)
                {
                    int nConnType = Convert.ToUInt16(this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns["SKId"].Index].Value);
                    nPointID = Convert.ToUInt16(this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns["PointID"].Index].Value);
                    // nGroupID is set only when the cell holds a value other than the "N/A"
                    // display text; it is reset to 0 at the end of each row.
                    if (((this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns[strColName].Index].Value != null) && (this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns[strColName].Index].Value.ToString() != strDefault)) && (this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns[strColName].Index].Value != null))
                    {
                        nGroupID = Convert.ToInt32(this.fpGroupPointList_Sheet1.Cells[iCurrentRowPos, this.fpGroupPointList_Sheet1.Columns[strColName].Index].Value);
                    }
                    if (this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible)
                    {
                        // IsPointAddressable receives the point's SKId value (held in nConnType),
                        // and the module and sensor tests receive the point number.
                        if (this.ucParent_p.dsConfiguration_f.IsPointAddressable(nConnType))
                        {
                            if (this.ucParent_p.dsConfiguration_f.IsPointAModule(nPointID))
                            {
                                this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible = this.cbGrpModule.Checked;
                                bOKToShow = this.cbGrpModule.Checked;
                            }
                            else if (this.ucParent_p.dsConfiguration_f.IsPointASensor(nPointID))
                            {
                                this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible = this.cbGrpSensor.Checked;
                                bOKToShow = this.cbGrpSensor.Checked;
                            }
                        }
                        // A row hidden by the module or sensor test is not tested again, so it
                        // stays hidden.
                        if (this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible)
                        {
                            if (this.ucParent_p.bIsPointInitiation(nConnType, nPointID))
                            {
                                this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible = this.cbGrpInitiation.Checked;
                                bOKToShow = this.cbGrpInitiation.Checked;
                            }
                            else if (this.ucParent_p.bIsPointSystemIO(nConnType, nPointID))
                            {
                                this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible = this.cbGrpSysIO.Checked;
                                bOKToShow = this.cbGrpSysIO.Checked;
                            }
                            // A sensor that is assigned to a group stays visible even when its
                            // category box hid it. Example: with Initiation unchecked, an
                            // addressable sensor in group 4 that is an initiation point is hidden
                            // by the initiation test and shown again here.
                            if ((!bOKToShow && (nGroupID > 0)) && this.ucParent_p.dsConfiguration_f.IsPointASensor(nPointID))
                            {
                                this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible = true;
                                bOKToShow = true;
                            }
                        }
                        // The Unused box has the last word for visible rows the parent reports as
                        // unused.
                        if (this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible && this.ucParent_p.bIsPointUnused(nConnType, nPointID))
                        {
                            this.fpGroupPointList_Sheet1.Rows[iCurrentRowPos].Visible = this.cbGroupUnused.Checked;
                            bOKToShow = this.cbGroupUnused.Checked;
                            if (bOKToShow)
                            {
                                nGroupID = 0;
                            }
                        }
                    }
                    nGroupID = 0;
                    iCurrentRowPos++;
                }
                // Sorts by the displayed point id, ascending, after all visibility changes.
                this.fpGroupPointList_Sheet1.AutoSortColumn(this.fpGroupPointList_Sheet1.Columns["PointIDDes"].Index, true, true);
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Each filter box refilters the point list as soon as it changes.
        /// </summary>
        private void cbPointsInSelGrp_CheckedChanged(object sender, EventArgs e)
        {
            this.vFilterGroupPointSpread();
        }

        private void cbPointsInOtherGrp_CheckedChanged(object sender, EventArgs e)
        {
            this.vFilterGroupPointSpread();
        }

        private void cbGrpInitiation_CheckedChanged(object sender, EventArgs e)
        {
            this.vFilterGroupPointSpread();
        }

        private void cbGrpSysIO_CheckedChanged(object sender, EventArgs e)
        {
            this.vFilterGroupPointSpread();
        }

        private void cbGroupUnused_CheckedChanged(object sender, EventArgs e)
        {
            this.vFilterGroupPointSpread();
        }

        private void cbGrpModule_CheckedChanged(object sender, EventArgs e)
        {
            this.vFilterGroupPointSpread();
        }

        private void cbGrpSensor_CheckedChanged(object sender, EventArgs e)
        {
            this.vFilterGroupPointSpread();
        }

        /// <summary>
        /// Right-click entry point for point edits. After the selection has been passed to the
        /// parent, the column Tag chooses the parent's editor: name, type and function, zone, group
        /// or accessory options.
        /// </summary>
        private void fpGroupPointList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // As in the group grid, clicking outside the selection selects the clicked
                    // cell, while clicking inside keeps a multi-row selection.
                    if (!this.fpGroupPointList_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        this.fpGroupPointList_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                    this.vGetGroupPointsSelections();
                    if (this.iSelColCount_p == 1)
                    {
                        string strTag = this.fpGroupPointList_Sheet1.Columns[this.iSelCol_p].Tag.ToString();
                        switch (strTag)
                        {
                            case "Name":
                                this.ucParent_p.vSetPointName(this.fpGroupPointList_Sheet1.ActiveCell.Value.ToString());
                                break;
                            // A type change can move a point into another category, so the list is
                            // filtered again afterwards; accessory options are refiltered for the
                            // same reason.
                            case "TypeDes":
                                this.ucParent_p.vSetPointTypeNFunction();
                                this.vFilterGroupPointSpread();
                                break;
                            // -1 tells the parent that no value was typed, as the key handler
                            // passes for a space.
                            case "ZoneID":
                                this.ucParent_p.vSetPointZoneID(-1);
                                break;
                            case "GroupID":
                                this.ucParent_p.vSetPointGroupID(-1);
                                break;
                            case "AccessoryFunctionDes":
                                this.ucParent_p.vSetPointAccesoryOptions();
                                this.vFilterGroupPointSpread();
                                break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Keyboard entry point for point edits. Letters or digits seed the name dialog, digits are
        /// passed as the zone or group value, and space opens the editor with the current value (-1
        /// for zone and group).
        /// </summary>
        private void fpGroupPointList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                this.vGetGroupPointsSelections();
                if (this.iSelColCount_p == 1)
                {
                    string strTag = this.fpGroupPointList_Sheet1.Columns[this.iSelCol_p].Tag.ToString();
                    switch (strTag)
                    {
                        case "Name":
                            if (char.IsLetterOrDigit(e.KeyChar))
                            {
                                this.ucParent_p.vSetPointName(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                this.ucParent_p.vSetPointName(this.fpGroupPointList_Sheet1.ActiveCell.Value.ToString());
                            }
                            break;
                        case "TypeDes":
                            if (char.IsLetterOrDigit(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                this.ucParent_p.vSetPointTypeNFunction();
                                this.vFilterGroupPointSpread();
                            }
                            break;
                        case "ZoneID":
                            // Only a single key is read, so a typed digit gives a value from 0 to
                            // 9.
                            if (char.IsNumber(e.KeyChar))
                            {
                                this.ucParent_p.vSetPointZoneID(byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                this.ucParent_p.vSetPointZoneID(-1);
                            }
                            break;
                        case "GroupID":
                            if (char.IsNumber(e.KeyChar))
                            {
                                this.ucParent_p.vSetPointGroupID(byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                this.ucParent_p.vSetPointGroupID(-1);
                            }
                            break;
                        case "AccessoryFunctionDes":
                            if (char.IsLetterOrDigit(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                this.ucParent_p.vSetPointAccesoryOptions();
                            }
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Sets the group grid's column widths from the baseline recorded in vSetConfigObject,
        /// scaled to the grid's present width. Each visible column's baseline is multiplied by
        /// fDx_p, loses an equal share of the vertical scroll bar, and gains an equal share of the
        /// scaled width of a hidden Voice Switch or Allow System Override column; the Voice column
        /// then takes up the remaining difference.
        /// </summary>
        private void vResizeGroupSpread()
        {
            try
            {
                if (this.htSpreadColWidth_p != null)
                {
                    float fTempWidth = 0f;
                    int nFactor = 0;
                    float fTotalThickness = 0f;
                    float fVSwtich = 0f;
                    float fOverride = 0f;
                    // nFactor counts the visible columns that share the scroll bar and the hidden
                    // columns' width.
                    foreach (Column col in this.fpGroupList_Sheet.Columns)
                    {
                        if (col.Visible)
                        {
                            nFactor++;
                        }
                    }
                    // fDx_p is the ratio against the design width recorded in vSetConfigObject.
                    // Example: a baseline of 688 and a current width of 1032 give 1.5; a current
                    // width of 344 gives 0.5.
                    if (this.fpGroupList.Width >= Convert.ToSingle(this.htSpreadColWidth_p["fpGroupList"]))
                    {
                        this.fDx_p = this.fpGroupList.Width / Convert.ToSingle(this.htSpreadColWidth_p["fpGroupList"]);
                    }
                    else if (this.fpGroupList.Width < Convert.ToSingle(this.htSpreadColWidth_p["fpGroupList"]))
                    {
                        this.fDx_p = this.fpGroupList.Width / Convert.ToSingle(this.htSpreadColWidth_p["fpGroupList"]);
                    }
                    // Example: six visible columns and an 18-pixel scroll bar give 3 pixels per
                    // column.
                    if (this.fpGroupList.VerticalScrollBar.Size.Width > 0)
                    {
                        fTempWidth = ((float) this.fpGroupList.VerticalScrollBar.Size.Width) / ((float) nFactor);
                    }
                    // A hidden column's scaled baseline is spread over the visible ones. Example
                    // with fDx_p 1, six visible columns and Voice Switch hidden: each column gains
                    // 80 / 6 ≈ 13.33, so the 80-wide Group column becomes 80 - 3 + 13.33 = 90.33.
                    if (!this.fpGroupList_Sheet.Columns["Voice Switch"].Visible)
                    {
                        fVSwtich = Convert.ToSingle((Convert.ToSingle(this.htSpreadColWidth_p["Voice Switch"]) * this.fDx_p) / ((float) nFactor));
                    }
                    if (!this.fpGroupList_Sheet.Columns["Allow System Override"].Visible)
                    {
                        fOverride += Convert.ToSingle((Convert.ToSingle(this.htSpreadColWidth_p["Allow System Override"]) * this.fDx_p) / ((float) nFactor));
                    }
                    foreach (Column col2 in this.fpGroupList_Sheet.Columns)
                    {
                        if (col2.Visible)
                        {
                            // The key is the column Tag; a tag missing from the table converts to
                            // 0 as its baseline.
                            col2.Width = ((Convert.ToSingle(this.htSpreadColWidth_p[col2.Tag.ToString()]) * this.fDx_p) - fTempWidth) + fVSwtich + fOverride;
                            fTotalThickness += col2.Width;
                        }
                    }
                    // The Voice column absorbs whatever is left over so the visible columns add up
                    // to the grid width minus the scroll bar and 2 pixels.
                    Column column = this.fpGroupList_Sheet.Columns["Voice"];
                    float width = column.Width;
                    float fSpreadWidth = this.fpGroupList.Width;
                    column.Width = width + Convert.ToSingle((fSpreadWidth - (this.fpGroupList.VerticalScrollBar.Size.Width + fTotalThickness)) - 2f);
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Scales the group grid's current visible widths by a common factor so they fill the grid,
        /// then spreads any remaining difference evenly over the visible columns.
        /// </summary>
        private void vResizeGroupSpreadByCurrentWidth()
        {
            try
            {
                if (this.htSpreadColWidth_p != null)
                {
                    float fThickness = 0f;
                    float fTotalThickness = 0f;
                    double fFactor = 0.0;
                    int nFactor = 0;
                    int nSpreadWidth = 0;
                    foreach (Column col in this.fpGroupList_Sheet.Columns)
                    {
                        if (col.Visible)
                        {
                            fThickness += this.fpGroupList_Sheet.Columns[col.Index].Width;
                        }
                    }
                    nSpreadWidth = this.fpGroupList.Width;
                    // Runs only when the columns fit in the grid; wider columns are left as they
                    // are and the grid scrolls horizontally.
                    if (fThickness <= nSpreadWidth)
                    {
                        // The usable width leaves room for the vertical scroll bar and 3 pixels.
                        nSpreadWidth -= this.fpGroupList.VerticalScrollBar.Size.Width + 3;
                        if (this.fpGroupList.Width >= fThickness)
                        {
                            // Example: columns totalling 600 in a 700-wide grid with a 17-pixel
                            // scroll bar leave 680 usable, a factor of about 1.133, so an 80-wide
                            // column becomes about 90.7. A total of 690 gives a factor below 1 and
                            // the columns shrink slightly.
                            fFactor = ((double) nSpreadWidth) / ((double) fThickness);
                        }
                        else if (this.fpGroupList.Width < fThickness)
                        {
                            fFactor = ((double) fThickness) / ((double) nSpreadWidth);
                        }
                        foreach (Column col2 in this.fpGroupList_Sheet.Columns)
                        {
                            if (col2.Visible)
                            {
                                fThickness = Convert.ToSingle((double) (this.fpGroupList_Sheet.Columns[col2.Index].Width * fFactor));
                                this.fpGroupList_Sheet.Columns[col2.Index].Width = fThickness;
                                fTotalThickness += fThickness;
                                nFactor++;
                            }
                        }
                        // Corrects rounding so the visible columns add up to exactly the usable
                        // width.
                        if (fTotalThickness >= nSpreadWidth)
                        {
                            foreach (Column col3 in this.fpGroupList_Sheet.Columns)
                            {
                                if (col3.Visible)
                                {
                                    try
                                    {
                                        this.fpGroupList_Sheet.Columns[col3.Index].Width -= (fTotalThickness - nSpreadWidth) / ((float) nFactor);
                                    }
                                    catch (Exception exception)
                                    {
                                        clsLogger.LogMessageToFile(exception);
                                    }
                                }
                            }
                        }
                        else if (fTotalThickness < nSpreadWidth)
                        {
                            foreach (Column col4 in this.fpGroupList_Sheet.Columns)
                            {
                                if (col4.Visible)
                                {
                                    try
                                    {
                                        this.fpGroupList_Sheet.Columns[col4.Index].Width += (nSpreadWidth - fTotalThickness) / ((float) nFactor);
                                    }
                                    catch (Exception exception2)
                                    {
                                        clsLogger.LogMessageToFile(exception2);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception3)
            {
                clsLogger.LogMessageToFile(exception3);
            }
        }

        /// <summary>
        /// Point grid version of vResizeGroupSpread: each visible column gets its scaled baseline
        /// minus an equal share of the scroll bar, and the Type column absorbs the remainder. No
        /// hidden-column width is redistributed here.
        /// </summary>
        private void vResizeGroupPointSpread()
        {
            try
            {
                if (this.htSpreadColWidth_p != null)
                {
                    float fTempWidth = 0f;
                    int nFactor = 0;
                    float fTotalThickness = 0f;
                    foreach (Column col in this.fpGroupPointList_Sheet1.Columns)
                    {
                        if (col.Visible)
                        {
                            nFactor++;
                        }
                    }
                    if (this.fpGroupPointList.Width >= Convert.ToSingle(this.htSpreadColWidth_p["fpGroupPointList"]))
                    {
                        this.fDx_p = this.fpGroupPointList.Width / Convert.ToSingle(this.htSpreadColWidth_p["fpGroupPointList"]);
                    }
                    else if (this.fpGroupPointList.Width < Convert.ToSingle(this.htSpreadColWidth_p["fpGroupPointList"]))
                    {
                        this.fDx_p = this.fpGroupPointList.Width / Convert.ToSingle(this.htSpreadColWidth_p["fpGroupPointList"]);
                    }
                    if (this.fpGroupPointList.VerticalScrollBar.Size.Width > 0)
                    {
                        fTempWidth = ((float) this.fpGroupPointList.VerticalScrollBar.Size.Width) / ((float) nFactor);
                    }
                    foreach (Column col2 in this.fpGroupPointList_Sheet1.Columns)
                    {
                        if (col2.Visible)
                        {
                            // Baseline keys carry the "fpGroupPointList" prefix, as recorded in
                            // vSetConfigObject.
                            col2.Width = (Convert.ToSingle(this.htSpreadColWidth_p["fpGroupPointList" + col2.Tag.ToString()]) * this.fDx_p) - fTempWidth;
                            fTotalThickness += col2.Width;
                        }
                    }
                    // The Type column takes up the rest so the visible columns fill the grid minus
                    // the scroll bar and 2 pixels.
                    Column column = this.fpGroupPointList_Sheet1.Columns["TypeDes"];
                    float width = column.Width;
                    float fSpreadWidth = this.fpGroupPointList.Width;
                    column.Width = width + Convert.ToSingle((fSpreadWidth - (this.fpGroupPointList.VerticalScrollBar.Size.Width + fTotalThickness)) - 2f);
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// Point grid version of vResizeGroupSpreadByCurrentWidth, with the same fit check, scaling
        /// and even correction.
        /// </summary>
        private void vResizeGroupPointSpreadByCurrentWidth()
        {
            try
            {
                if (this.htSpreadColWidth_p != null)
                {
                    float fThickness = 0f;
                    float fTotalThickness = 0f;
                    double fFactor = 0.0;
                    int nFactor = 0;
                    int nSpreadWidth = 0;
                    foreach (Column col in this.fpGroupPointList_Sheet1.Columns)
                    {
                        if (col.Visible)
                        {
                            fThickness += this.fpGroupPointList_Sheet1.Columns[col.Index].Width;
                        }
                    }
                    nSpreadWidth = this.fpGroupPointList.Width;
                    // Wider-than-grid columns are left unchanged, as in the group version.
                    if (fThickness <= nSpreadWidth)
                    {
                        nSpreadWidth -= this.fpGroupPointList.VerticalScrollBar.Size.Width + 3;
                        if (this.fpGroupPointList.Width >= fThickness)
                        {
                            fFactor = ((double) nSpreadWidth) / ((double) fThickness);
                        }
                        else if (this.fpGroupPointList.Width < fThickness)
                        {
                            fFactor = ((double) fThickness) / ((double) nSpreadWidth);
                        }
                        foreach (Column col2 in this.fpGroupPointList_Sheet1.Columns)
                        {
                            if (col2.Visible)
                            {
                                fThickness = Convert.ToSingle((double) (this.fpGroupPointList_Sheet1.Columns[col2.Index].Width * fFactor));
                                this.fpGroupPointList_Sheet1.Columns[col2.Index].Width = fThickness;
                                fTotalThickness += fThickness;
                                nFactor++;
                            }
                        }
                        if (fTotalThickness >= nSpreadWidth)
                        {
                            foreach (Column col3 in this.fpGroupPointList_Sheet1.Columns)
                            {
                                if (col3.Visible)
                                {
                                    this.fpGroupPointList_Sheet1.Columns[col3.Index].Width -= (fTotalThickness - nSpreadWidth) / ((float) nFactor);
                                }
                            }
                        }
                        else if (fTotalThickness < nSpreadWidth)
                        {
                            foreach (Column col4 in this.fpGroupPointList_Sheet1.Columns)
                            {
                                if (col4.Visible)
                                {
                                    this.fpGroupPointList_Sheet1.Columns[col4.Index].Width += (nSpreadWidth - fTotalThickness) / ((float) nFactor);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }

        /// <summary>
        /// On first display both grids are fitted to their width and the cadence cells normalized;
        /// before vSetConfigObject has run the width table is null and the resize does nothing.
        /// </summary>
        private void pnlOutputGroups_Load(object sender, EventArgs e)
        {
            this.vResizeSpread();
            this.ResetActivationCadence();
        }

        /// <summary>
        /// Normalizes the cadence cells of non-voice groups that have no switch: an empty Use
        /// Activation Cadence becomes false with no cadence, and a false one clears the cadence. A
        /// group like that keeps a cadence only while it uses the template activation cadence.
        /// </summary>
        private void ResetActivationCadence()
        {
            for (int i = 0; i < this.fpGroupList_Sheet.RowCount; i++)
            {
                // Voice groups and groups with a switch are skipped, since their cadence is
                // handled by the voice and switch edits.
                if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Voice"].Index].Value) && (this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Voice Switch"].Index].Value == null))
                {
                    if (this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value == null)
                    {
                        this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value = false;
                        this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                    else if (!Convert.ToBoolean((this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value).ToString()))
                    {
                        this.fpGroupList_Sheet.Cells[i, this.fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                }
            }
        }
    }
}
