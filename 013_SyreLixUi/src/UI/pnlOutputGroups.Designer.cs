namespace SyreLix.Ui.UI
{
    partial class pnlOutputGroups
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer8 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer9 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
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
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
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
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType2 = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.GroupSplitContainer = new System.Windows.Forms.SplitContainer();
            this.fpGroupList = new FarPoint.Win.Spread.FpSpread();
            this.fpGroupList_Sheet = new FarPoint.Win.Spread.SheetView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.fpGroupPointList = new FarPoint.Win.Spread.FpSpread();
            this.fpGroupPointList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.gbGroupPointsFilter = new System.Windows.Forms.GroupBox();
            this.lblSep6 = new System.Windows.Forms.Label();
            this.lblSep5 = new System.Windows.Forms.Label();
            this.cbGroupUnused = new System.Windows.Forms.CheckBox();
            this.cbGrpModule = new System.Windows.Forms.CheckBox();
            this.cbGrpSensor = new System.Windows.Forms.CheckBox();
            this.cbGrpSysIO = new System.Windows.Forms.CheckBox();
            this.cbPointsInSelGrp = new System.Windows.Forms.CheckBox();
            this.cbGrpInitiation = new System.Windows.Forms.CheckBox();
            this.cbPointsInOtherGrp = new System.Windows.Forms.CheckBox();
            this.lblOutputGroupPoints = new System.Windows.Forms.Label();
            this.cmVoiceGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiAddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDeleteGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmGroupPointCopyPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiGroupPointCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiGroupPointPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cmActiveCadence = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmOverrideGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmTemplateCadence = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GroupSplitContainer)).BeginInit();
            this.GroupSplitContainer.Panel1.SuspendLayout();
            this.GroupSplitContainer.Panel2.SuspendLayout();
            this.GroupSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpGroupList_Sheet)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpGroupPointList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpGroupPointList_Sheet1)).BeginInit();
            this.gbGroupPointsFilter.SuspendLayout();
            this.cmGroup.SuspendLayout();
            this.cmGroupPointCopyPaste.SuspendLayout();
            this.SuspendLayout();
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer2
            // 
            enhancedRowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer2.Name = "enhancedRowHeaderRenderer2";
            enhancedRowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer3
            // 
            enhancedRowHeaderRenderer3.Name = "enhancedRowHeaderRenderer3";
            enhancedRowHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer4
            // 
            enhancedRowHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer4.Name = "enhancedRowHeaderRenderer4";
            enhancedRowHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer4.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer5
            // 
            enhancedRowHeaderRenderer5.Name = "enhancedRowHeaderRenderer5";
            enhancedRowHeaderRenderer5.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer6
            // 
            enhancedRowHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer6.Name = "enhancedRowHeaderRenderer6";
            enhancedRowHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer6.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer7
            // 
            enhancedRowHeaderRenderer7.Name = "enhancedRowHeaderRenderer7";
            enhancedRowHeaderRenderer7.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer8
            // 
            enhancedRowHeaderRenderer8.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer8.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer8.Name = "enhancedRowHeaderRenderer8";
            enhancedRowHeaderRenderer8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer8.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer9
            // 
            enhancedRowHeaderRenderer9.Name = "enhancedRowHeaderRenderer9";
            enhancedRowHeaderRenderer9.TextRotationAngle = 0D;
            // 
            // GroupSplitContainer
            // 
            this.GroupSplitContainer.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.GroupSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GroupSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.GroupSplitContainer.Name = "GroupSplitContainer";
            this.GroupSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // GroupSplitContainer.Panel1
            // 
            this.GroupSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.GroupSplitContainer.Panel1.Controls.Add(this.fpGroupList);
            // 
            // GroupSplitContainer.Panel2
            // 
            this.GroupSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.GroupSplitContainer.Panel2.Controls.Add(this.panel4);
            this.GroupSplitContainer.Size = new System.Drawing.Size(702, 402);
            this.GroupSplitContainer.SplitterDistance = 123;
            this.GroupSplitContainer.TabIndex = 8;
            // 
            // fpGroupList
            // 
            this.fpGroupList.AccessibleDescription = "fpGroupList, Sheet1, Row 0, Column 0, ";
            this.fpGroupList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpGroupList.BackColor = System.Drawing.Color.LightGray;
            this.fpGroupList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpGroupList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpGroupList.Location = new System.Drawing.Point(7, 6);
            this.fpGroupList.Margin = new System.Windows.Forms.Padding(0);
            this.fpGroupList.Name = "fpGroupList";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.Renderer = enhancedRowHeaderRenderer9;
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
            this.fpGroupList.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpGroupList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpGroupList.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpGroupList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpGroupList_Sheet});
            this.fpGroupList.Size = new System.Drawing.Size(689, 113);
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
            this.fpGroupList.Skin = spreadSkin1;
            this.fpGroupList.TabIndex = 1;
            this.fpGroupList.TabStripRatio = 0.50166112956810652D;
            this.fpGroupList.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpGroupList.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.fpGroupList_SelectionChanged);
            this.fpGroupList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpGroupList_CellClick);
            this.fpGroupList.DragDrop += new System.Windows.Forms.DragEventHandler(this.fpGroupList_DragDrop);
            this.fpGroupList.DragEnter += new System.Windows.Forms.DragEventHandler(this.fpGroupList_DragEnter);
            this.fpGroupList.DragOver += new System.Windows.Forms.DragEventHandler(this.fpGroupList_DragOver);
            this.fpGroupList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpGroupList_KeyPress);
            this.fpGroupList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fpGroupList_MouseUp);
            // 
            // fpGroupList_Sheet
            // 
            this.fpGroupList_Sheet.Reset();
            this.fpGroupList_Sheet.SheetName = "Sheet1";
            this.fpGroupList_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.fpGroupList_Sheet.ColumnCount = 7;
            this.fpGroupList_Sheet.RowCount = 5;
            this.fpGroupList_Sheet.AutoGenerateColumns = false;
            this.fpGroupList_Sheet.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 0).Value = "Group";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Name";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "Allow System Override";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 3).Value = "Voice";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 4).Value = "Voice Switch";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 5).Value = "Template Activation Uses Activation Cadence";
            this.fpGroupList_Sheet.ColumnHeader.Cells.Get(0, 6).Value = "Activation Cadence";
            this.fpGroupList_Sheet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpGroupList_Sheet.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpGroupList_Sheet.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpGroupList_Sheet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpGroupList_Sheet.ColumnHeader.Rows.Get(0).Height = 40F;
            this.fpGroupList_Sheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(0).Label = "Group";
            this.fpGroupList_Sheet.Columns.Get(0).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(0).Tag = "GroupID";
            this.fpGroupList_Sheet.Columns.Get(0).Width = 80F;
            this.fpGroupList_Sheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(1).Label = "Name";
            this.fpGroupList_Sheet.Columns.Get(1).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(1).Tag = "GroupName";
            this.fpGroupList_Sheet.Columns.Get(1).Width = 200F;
            this.fpGroupList_Sheet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(2).Label = "Allow System Override";
            this.fpGroupList_Sheet.Columns.Get(2).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(2).Tag = "Allow System Override";
            this.fpGroupList_Sheet.Columns.Get(2).Width = 80F;
            this.fpGroupList_Sheet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(3).Label = "Voice";
            this.fpGroupList_Sheet.Columns.Get(3).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(3).Tag = "Voice";
            this.fpGroupList_Sheet.Columns.Get(3).Width = 80F;
            numberCellType1.DecimalPlaces = 0;
            numberCellType1.NullDisplay = "N/A";
            numberCellType1.ReadOnly = true;
            numberCellType1.SpinDecimalIncrement = 0F;
            numberCellType1.SpinIntegerIncrement = 0F;
            this.fpGroupList_Sheet.Columns.Get(4).CellType = numberCellType1;
            this.fpGroupList_Sheet.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupList_Sheet.Columns.Get(4).Label = "Voice Switch";
            this.fpGroupList_Sheet.Columns.Get(4).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(4).Tag = "Voice Switch";
            this.fpGroupList_Sheet.Columns.Get(4).Width = 80F;
            this.fpGroupList_Sheet.Columns.Get(5).Label = "Template Activation Uses Activation Cadence";
            this.fpGroupList_Sheet.Columns.Get(5).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(5).Tag = "Use Activation Cadence";
            this.fpGroupList_Sheet.Columns.Get(5).Width = 100F;
            this.fpGroupList_Sheet.Columns.Get(6).Label = "Activation Cadence";
            this.fpGroupList_Sheet.Columns.Get(6).Locked = true;
            this.fpGroupList_Sheet.Columns.Get(6).Tag = "Activation Cadence";
            this.fpGroupList_Sheet.Columns.Get(6).Width = 100F;
            this.fpGroupList_Sheet.DataAutoCellTypes = false;
            this.fpGroupList_Sheet.DataAutoHeadings = false;
            this.fpGroupList_Sheet.DataAutoSizeColumns = false;
            this.fpGroupList_Sheet.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpGroupList_Sheet.RowHeader.Columns.Default.Resizable = false;
            this.fpGroupList_Sheet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpGroupList_Sheet.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpGroupList_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpGroupList_Sheet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpGroupList_Sheet.RowHeader.Visible = false;
            this.fpGroupList_Sheet.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpGroupList_Sheet.SelectionForeColor = System.Drawing.Color.Black;
            this.fpGroupList_Sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpGroupList_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpGroupList_Sheet.VisualStyles = FarPoint.Win.VisualStyles.Off;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.fpGroupPointList);
            this.panel4.Controls.Add(this.gbGroupPointsFilter);
            this.panel4.Controls.Add(this.lblOutputGroupPoints);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(700, 273);
            this.panel4.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 216);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(174, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "Export Point List";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // fpGroupPointList
            // 
            this.fpGroupPointList.AccessibleDescription = "fpGroupPointList, Sheet1, Row 1, Column 5, ";
            this.fpGroupPointList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpGroupPointList.BackColor = System.Drawing.Color.DarkGray;
            this.fpGroupPointList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fpGroupPointList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpGroupPointList.Location = new System.Drawing.Point(182, 19);
            this.fpGroupPointList.Name = "fpGroupPointList";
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
            this.fpGroupPointList.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle5,
            namedStyle6,
            namedStyle7,
            namedStyle8});
            this.fpGroupPointList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpGroupPointList.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpGroupPointList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpGroupPointList_Sheet1});
            this.fpGroupPointList.Size = new System.Drawing.Size(513, 245);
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
            this.fpGroupPointList.Skin = spreadSkin2;
            this.fpGroupPointList.TabIndex = 2;
            this.fpGroupPointList.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpGroupPointList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpGroupPointList_CellClick);
            this.fpGroupPointList.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fpGroupPointList_HelpRequested);
            this.fpGroupPointList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpGroupPointList_KeyPress);
            // 
            // fpGroupPointList_Sheet1
            // 
            this.fpGroupPointList_Sheet1.Reset();
            this.fpGroupPointList_Sheet1.SheetName = "Sheet1";
            this.fpGroupPointList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.fpGroupPointList_Sheet1.ColumnCount = 14;
            this.fpGroupPointList_Sheet1.RowCount = 5;
            this.fpGroupPointList_Sheet1.ActiveColumnIndex = 5;
            this.fpGroupPointList_Sheet1.ActiveRowIndex = 1;
            this.fpGroupPointList_Sheet1.AutoGenerateColumns = false;
            this.fpGroupPointList_Sheet1.Cells.Get(0, 13).BackColor = System.Drawing.Color.White;
            this.fpGroupPointList_Sheet1.Cells.Get(0, 13).ForeColor = System.Drawing.Color.White;
            this.fpGroupPointList_Sheet1.Cells.Get(1, 5).BackColor = System.Drawing.Color.White;
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Point ID";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Name";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Type";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Zone";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Group";
            this.fpGroupPointList_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "Accessory Options";
            this.fpGroupPointList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpGroupPointList_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Black;
            this.fpGroupPointList_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpGroupPointList_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpGroupPointList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpGroupPointList_Sheet1.ColumnHeader.Rows.Get(0).Height = 30F;
            this.fpGroupPointList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(0).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(0).Tag = "SKId";
            this.fpGroupPointList_Sheet1.Columns.Get(0).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(1).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(1).Tag = "PointID";
            this.fpGroupPointList_Sheet1.Columns.Get(1).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(2).AllowAutoSort = true;
            this.fpGroupPointList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(2).Label = "Point ID";
            this.fpGroupPointList_Sheet1.Columns.Get(2).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(2).Tag = "PointIDDes";
            this.fpGroupPointList_Sheet1.Columns.Get(2).Width = 55F;
            this.fpGroupPointList_Sheet1.Columns.Get(3).AllowAutoSort = true;
            this.fpGroupPointList_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(3).Label = "Name";
            this.fpGroupPointList_Sheet1.Columns.Get(3).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(3).Tag = "Name";
            this.fpGroupPointList_Sheet1.Columns.Get(3).Width = 150F;
            this.fpGroupPointList_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(4).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(4).Tag = "TypeID";
            this.fpGroupPointList_Sheet1.Columns.Get(4).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(5).AllowAutoSort = true;
            this.fpGroupPointList_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(5).Label = "Type";
            this.fpGroupPointList_Sheet1.Columns.Get(5).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(5).Tag = "TypeDes";
            this.fpGroupPointList_Sheet1.Columns.Get(5).Width = 150F;
            this.fpGroupPointList_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(6).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(6).Tag = "FunctionID";
            this.fpGroupPointList_Sheet1.Columns.Get(6).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(7).AllowAutoSort = true;
            numberCellType2.DecimalPlaces = 0;
            numberCellType2.NullDisplay = "N/A";
            numberCellType2.ReadOnly = true;
            numberCellType2.SpinDecimalIncrement = 0F;
            numberCellType2.SpinIntegerIncrement = 0F;
            this.fpGroupPointList_Sheet1.Columns.Get(7).CellType = numberCellType2;
            this.fpGroupPointList_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(7).Label = "Zone";
            this.fpGroupPointList_Sheet1.Columns.Get(7).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(7).Tag = "ZoneID";
            this.fpGroupPointList_Sheet1.Columns.Get(7).Width = 65F;
            this.fpGroupPointList_Sheet1.Columns.Get(8).AllowAutoSort = true;
            this.fpGroupPointList_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(8).Label = "Group";
            this.fpGroupPointList_Sheet1.Columns.Get(8).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(8).Tag = "GroupID";
            this.fpGroupPointList_Sheet1.Columns.Get(8).Width = 65F;
            this.fpGroupPointList_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(9).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(9).Tag = "SingleStat";
            this.fpGroupPointList_Sheet1.Columns.Get(9).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(10).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(10).Tag = "MultiStat";
            this.fpGroupPointList_Sheet1.Columns.Get(10).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(11).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(11).Tag = "Latching";
            this.fpGroupPointList_Sheet1.Columns.Get(11).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(12).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(12).Tag = "AccesoryFunction";
            this.fpGroupPointList_Sheet1.Columns.Get(12).Visible = false;
            this.fpGroupPointList_Sheet1.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpGroupPointList_Sheet1.Columns.Get(13).Label = "Accessory Options";
            this.fpGroupPointList_Sheet1.Columns.Get(13).Locked = true;
            this.fpGroupPointList_Sheet1.Columns.Get(13).Tag = "AccessoryFunctionDes";
            this.fpGroupPointList_Sheet1.Columns.Get(13).Width = 75F;
            this.fpGroupPointList_Sheet1.DataAutoCellTypes = false;
            this.fpGroupPointList_Sheet1.DataAutoHeadings = false;
            this.fpGroupPointList_Sheet1.DataAutoSizeColumns = false;
            this.fpGroupPointList_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.fpGroupPointList_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpGroupPointList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpGroupPointList_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Black;
            this.fpGroupPointList_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpGroupPointList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpGroupPointList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpGroupPointList_Sheet1.RowHeader.Visible = false;
            this.fpGroupPointList_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpGroupPointList_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.fpGroupPointList_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpGroupPointList_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Off;
            // 
            // gbGroupPointsFilter
            // 
            this.gbGroupPointsFilter.Controls.Add(this.lblSep6);
            this.gbGroupPointsFilter.Controls.Add(this.lblSep5);
            this.gbGroupPointsFilter.Controls.Add(this.cbGroupUnused);
            this.gbGroupPointsFilter.Controls.Add(this.cbGrpModule);
            this.gbGroupPointsFilter.Controls.Add(this.cbGrpSensor);
            this.gbGroupPointsFilter.Controls.Add(this.cbGrpSysIO);
            this.gbGroupPointsFilter.Controls.Add(this.cbPointsInSelGrp);
            this.gbGroupPointsFilter.Controls.Add(this.cbGrpInitiation);
            this.gbGroupPointsFilter.Controls.Add(this.cbPointsInOtherGrp);
            this.gbGroupPointsFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbGroupPointsFilter.Location = new System.Drawing.Point(4, 1);
            this.gbGroupPointsFilter.Name = "gbGroupPointsFilter";
            this.gbGroupPointsFilter.Size = new System.Drawing.Size(173, 209);
            this.gbGroupPointsFilter.TabIndex = 1;
            this.gbGroupPointsFilter.TabStop = false;
            this.gbGroupPointsFilter.Text = "Show Points";
            // 
            // lblSep6
            // 
            this.lblSep6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(191)))));
            this.lblSep6.Location = new System.Drawing.Point(1, 120);
            this.lblSep6.Name = "lblSep6";
            this.lblSep6.Size = new System.Drawing.Size(165, 2);
            this.lblSep6.TabIndex = 0;
            // 
            // lblSep5
            // 
            this.lblSep5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(191)))));
            this.lblSep5.Location = new System.Drawing.Point(1, 64);
            this.lblSep5.Name = "lblSep5";
            this.lblSep5.Size = new System.Drawing.Size(165, 2);
            this.lblSep5.TabIndex = 0;
            // 
            // cbGroupUnused
            // 
            this.cbGroupUnused.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbGroupUnused.AutoSize = true;
            this.cbGroupUnused.Checked = true;
            this.cbGroupUnused.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGroupUnused.Location = new System.Drawing.Point(6, 174);
            this.cbGroupUnused.Name = "cbGroupUnused";
            this.cbGroupUnused.Size = new System.Drawing.Size(63, 17);
            this.cbGroupUnused.TabIndex = 7;
            this.cbGroupUnused.Text = "Unused";
            this.cbGroupUnused.UseVisualStyleBackColor = true;
            this.cbGroupUnused.CheckedChanged += new System.EventHandler(this.cbGroupUnused_CheckedChanged);
            // 
            // cbGrpModule
            // 
            this.cbGrpModule.AutoSize = true;
            this.cbGrpModule.Checked = true;
            this.cbGrpModule.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGrpModule.Location = new System.Drawing.Point(6, 73);
            this.cbGrpModule.Name = "cbGrpModule";
            this.cbGrpModule.Size = new System.Drawing.Size(61, 17);
            this.cbGrpModule.TabIndex = 3;
            this.cbGrpModule.Text = "Module";
            this.cbGrpModule.UseVisualStyleBackColor = true;
            this.cbGrpModule.CheckedChanged += new System.EventHandler(this.cbGrpModule_CheckedChanged);
            // 
            // cbGrpSensor
            // 
            this.cbGrpSensor.AutoSize = true;
            this.cbGrpSensor.Checked = true;
            this.cbGrpSensor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGrpSensor.Location = new System.Drawing.Point(6, 97);
            this.cbGrpSensor.Name = "cbGrpSensor";
            this.cbGrpSensor.Size = new System.Drawing.Size(59, 17);
            this.cbGrpSensor.TabIndex = 4;
            this.cbGrpSensor.Text = "Sensor";
            this.cbGrpSensor.UseVisualStyleBackColor = true;
            this.cbGrpSensor.CheckedChanged += new System.EventHandler(this.cbGrpSensor_CheckedChanged);
            // 
            // cbGrpSysIO
            // 
            this.cbGrpSysIO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbGrpSysIO.AutoSize = true;
            this.cbGrpSysIO.Checked = true;
            this.cbGrpSysIO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGrpSysIO.Location = new System.Drawing.Point(6, 152);
            this.cbGrpSysIO.Name = "cbGrpSysIO";
            this.cbGrpSysIO.Size = new System.Drawing.Size(79, 17);
            this.cbGrpSysIO.TabIndex = 6;
            this.cbGrpSysIO.Text = "System I/O";
            this.cbGrpSysIO.UseVisualStyleBackColor = true;
            this.cbGrpSysIO.CheckedChanged += new System.EventHandler(this.cbGrpSysIO_CheckedChanged);
            // 
            // cbPointsInSelGrp
            // 
            this.cbPointsInSelGrp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbPointsInSelGrp.AutoSize = true;
            this.cbPointsInSelGrp.Checked = true;
            this.cbPointsInSelGrp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPointsInSelGrp.Location = new System.Drawing.Point(6, 21);
            this.cbPointsInSelGrp.Name = "cbPointsInSelGrp";
            this.cbPointsInSelGrp.Size = new System.Drawing.Size(139, 17);
            this.cbPointsInSelGrp.TabIndex = 1;
            this.cbPointsInSelGrp.Text = "Points in selected group";
            this.cbPointsInSelGrp.UseVisualStyleBackColor = true;
            this.cbPointsInSelGrp.CheckedChanged += new System.EventHandler(this.cbPointsInSelGrp_CheckedChanged);
            // 
            // cbGrpInitiation
            // 
            this.cbGrpInitiation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbGrpInitiation.AutoSize = true;
            this.cbGrpInitiation.Location = new System.Drawing.Point(6, 129);
            this.cbGrpInitiation.Name = "cbGrpInitiation";
            this.cbGrpInitiation.Size = new System.Drawing.Size(65, 17);
            this.cbGrpInitiation.TabIndex = 5;
            this.cbGrpInitiation.Text = "Initiation";
            this.cbGrpInitiation.UseVisualStyleBackColor = true;
            this.cbGrpInitiation.CheckedChanged += new System.EventHandler(this.cbGrpInitiation_CheckedChanged);
            // 
            // cbPointsInOtherGrp
            // 
            this.cbPointsInOtherGrp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbPointsInOtherGrp.AutoSize = true;
            this.cbPointsInOtherGrp.Checked = true;
            this.cbPointsInOtherGrp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPointsInOtherGrp.Location = new System.Drawing.Point(6, 43);
            this.cbPointsInOtherGrp.Name = "cbPointsInOtherGrp";
            this.cbPointsInOtherGrp.Size = new System.Drawing.Size(128, 17);
            this.cbPointsInOtherGrp.TabIndex = 2;
            this.cbPointsInOtherGrp.Text = "Points in other groups";
            this.cbPointsInOtherGrp.UseVisualStyleBackColor = true;
            this.cbPointsInOtherGrp.CheckedChanged += new System.EventHandler(this.cbPointsInOtherGrp_CheckedChanged);
            // 
            // lblOutputGroupPoints
            // 
            this.lblOutputGroupPoints.AutoEllipsis = true;
            this.lblOutputGroupPoints.AutoSize = true;
            this.lblOutputGroupPoints.Location = new System.Drawing.Point(180, 4);
            this.lblOutputGroupPoints.Name = "lblOutputGroupPoints";
            this.lblOutputGroupPoints.Size = new System.Drawing.Size(36, 13);
            this.lblOutputGroupPoints.TabIndex = 0;
            this.lblOutputGroupPoints.Text = "Points";
            this.lblOutputGroupPoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmVoiceGroup
            // 
            this.cmVoiceGroup.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmVoiceGroup.Name = "cmVoiceGroup";
            this.cmVoiceGroup.Size = new System.Drawing.Size(61, 4);
            this.cmVoiceGroup.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmVoiceGroup_ItemClicked);
            // 
            // cmGroup
            // 
            this.cmGroup.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiAddGroup,
            this.cmiDeleteGroup});
            this.cmGroup.Name = "cmGroup";
            this.cmGroup.Size = new System.Drawing.Size(169, 48);
            // 
            // cmiAddGroup
            // 
            this.cmiAddGroup.Name = "cmiAddGroup";
            this.cmiAddGroup.Size = new System.Drawing.Size(168, 22);
            this.cmiAddGroup.Text = "Add New Group...";
            this.cmiAddGroup.Click += new System.EventHandler(this.cmiAddGroup_Click);
            // 
            // cmiDeleteGroup
            // 
            this.cmiDeleteGroup.Name = "cmiDeleteGroup";
            this.cmiDeleteGroup.Size = new System.Drawing.Size(168, 22);
            this.cmiDeleteGroup.Text = "Delete Group";
            this.cmiDeleteGroup.Click += new System.EventHandler(this.cmiDeleteGroup_Click);
            // 
            // cmGroupPointCopyPaste
            // 
            this.cmGroupPointCopyPaste.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmGroupPointCopyPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiGroupPointCopy,
            this.cmiGroupPointPaste});
            this.cmGroupPointCopyPaste.Name = "cmGroupPointCopyPaste";
            this.cmGroupPointCopyPaste.Size = new System.Drawing.Size(145, 48);
            // 
            // cmiGroupPointCopy
            // 
            this.cmiGroupPointCopy.Name = "cmiGroupPointCopy";
            this.cmiGroupPointCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.cmiGroupPointCopy.Size = new System.Drawing.Size(144, 22);
            this.cmiGroupPointCopy.Text = "Copy";
            this.cmiGroupPointCopy.Click += new System.EventHandler(this.cmiGroupPointCopy_Click);
            // 
            // cmiGroupPointPaste
            // 
            this.cmiGroupPointPaste.Enabled = false;
            this.cmiGroupPointPaste.Name = "cmiGroupPointPaste";
            this.cmiGroupPointPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.cmiGroupPointPaste.Size = new System.Drawing.Size(144, 22);
            this.cmiGroupPointPaste.Text = "Paste";
            this.cmiGroupPointPaste.Click += new System.EventHandler(this.cmiGroupPointPaste_Click);
            // 
            // cmActiveCadence
            // 
            this.cmActiveCadence.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmActiveCadence.Name = "cmVoiceGroup";
            this.cmActiveCadence.Size = new System.Drawing.Size(61, 4);
            this.cmActiveCadence.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmVoiceCadenceGroup_Clicked);
            // 
            // cmOverrideGroup
            // 
            this.cmOverrideGroup.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmOverrideGroup.Name = "cmVoiceGroup";
            this.cmOverrideGroup.Size = new System.Drawing.Size(61, 4);
            this.cmOverrideGroup.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmOverrideGroup_ItemClicked);
            // 
            // cmTemplateCadence
            // 
            this.cmTemplateCadence.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmTemplateCadence.Name = "cmTemplateCadence";
            this.cmTemplateCadence.Size = new System.Drawing.Size(61, 4);
            this.cmTemplateCadence.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmTemplateCadence_ItemClicked);
            // 
            // pnlOutputGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.GroupSplitContainer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlOutputGroups";
            this.Size = new System.Drawing.Size(702, 402);
            this.Load += new System.EventHandler(this.pnlOutputGroups_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlOutputGroups_HelpRequested);
            this.GroupSplitContainer.Panel1.ResumeLayout(false);
            this.GroupSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupSplitContainer)).EndInit();
            this.GroupSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpGroupList_Sheet)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpGroupPointList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpGroupPointList_Sheet1)).EndInit();
            this.gbGroupPointsFilter.ResumeLayout(false);
            this.gbGroupPointsFilter.PerformLayout();
            this.cmGroup.ResumeLayout(false);
            this.cmGroupPointCopyPaste.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer GroupSplitContainer;
        private FarPoint.Win.Spread.FpSpread fpGroupList;
        private FarPoint.Win.Spread.SheetView fpGroupList_Sheet;
        private System.Windows.Forms.Panel panel4;
        private FarPoint.Win.Spread.FpSpread fpGroupPointList;
        private FarPoint.Win.Spread.SheetView fpGroupPointList_Sheet1;
        private System.Windows.Forms.GroupBox gbGroupPointsFilter;
        private System.Windows.Forms.Label lblSep6;
        private System.Windows.Forms.Label lblSep5;
        private System.Windows.Forms.CheckBox cbGroupUnused;
        private System.Windows.Forms.CheckBox cbGrpModule;
        private System.Windows.Forms.CheckBox cbGrpSensor;
        private System.Windows.Forms.CheckBox cbGrpSysIO;
        private System.Windows.Forms.CheckBox cbPointsInSelGrp;
        private System.Windows.Forms.CheckBox cbGrpInitiation;
        private System.Windows.Forms.CheckBox cbPointsInOtherGrp;
        private System.Windows.Forms.Label lblOutputGroupPoints;
        private System.Windows.Forms.ContextMenuStrip cmVoiceGroup;
        private System.Windows.Forms.ContextMenuStrip cmGroup;
        private System.Windows.Forms.ContextMenuStrip cmGroupPointCopyPaste;
        private System.Windows.Forms.ToolStripMenuItem cmiAddGroup;
        private System.Windows.Forms.ToolStripMenuItem cmiDeleteGroup;
        private System.Windows.Forms.ToolStripMenuItem cmiGroupPointCopy;
        private System.Windows.Forms.ToolStripMenuItem cmiGroupPointPaste;
        private System.Windows.Forms.ContextMenuStrip cmActiveCadence;
        private System.Windows.Forms.ContextMenuStrip cmOverrideGroup;
        private System.Windows.Forms.ContextMenuStrip cmTemplateCadence;
        private System.Windows.Forms.Button button1;
    }
}
