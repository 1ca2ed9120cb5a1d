namespace SyreLix.Ui.v5.UI
{
    partial class pnlSystem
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
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("Style2");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("Style3");
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle5 = new FarPoint.Win.Spread.NamedStyle("Style4");
            FarPoint.Win.Spread.NamedStyle namedStyle6 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle7 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle8 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlSystem));
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType9 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType10 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.NamedStyle namedStyle9 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle10 = new FarPoint.Win.Spread.NamedStyle("Style4");
            FarPoint.Win.Spread.NamedStyle namedStyle11 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle12 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle13 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle14 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType11 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin2 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer2 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.SystemSplitContainer = new System.Windows.Forms.SplitContainer();
            this.fpSystemList = new FarPoint.Win.Spread.FpSpread();
            this.fpSystemList_Sheet = new FarPoint.Win.Spread.SheetView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbSysPointsFilter = new System.Windows.Forms.GroupBox();
            this.lblSep1 = new System.Windows.Forms.Label();
            this.lblSep2 = new System.Windows.Forms.Label();
            this.cbSysUnused = new System.Windows.Forms.CheckBox();
            this.cbSysModule = new System.Windows.Forms.CheckBox();
            this.cbSysIO = new System.Windows.Forms.CheckBox();
            this.cbSysSensor = new System.Windows.Forms.CheckBox();
            this.cbSysInitiation = new System.Windows.Forms.CheckBox();
            this.cbPointsInSelDevice = new System.Windows.Forms.CheckBox();
            this.cbPointsInOtherDevice = new System.Windows.Forms.CheckBox();
            this.cbSysNotification = new System.Windows.Forms.CheckBox();
            this.fpSysPointList = new FarPoint.Win.Spread.FpSpread();
            this.fpSysPointList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.lblSysPoints = new System.Windows.Forms.Label();
            this.cmModule = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiAddModule = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiModifyModule = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDelModule = new System.Windows.Forms.ToolStripMenuItem();
            this.SystemSplitContainer.Panel1.SuspendLayout();
            this.SystemSplitContainer.Panel2.SuspendLayout();
            this.SystemSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemList_Sheet)).BeginInit();
            this.panel2.SuspendLayout();
            this.gbSysPointsFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSysPointList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSysPointList_Sheet1)).BeginInit();
            this.cmModule.SuspendLayout();
            this.SuspendLayout();
            // 
            // SystemSplitContainer
            // 
            this.SystemSplitContainer.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.SystemSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SystemSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SystemSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SystemSplitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.SystemSplitContainer.Name = "SystemSplitContainer";
            this.SystemSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SystemSplitContainer.Panel1
            // 
            this.SystemSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.SystemSplitContainer.Panel1.Controls.Add(this.fpSystemList);
            // 
            // SystemSplitContainer.Panel2
            // 
            this.SystemSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.SystemSplitContainer.Panel2.Controls.Add(this.panel2);
            this.SystemSplitContainer.Size = new System.Drawing.Size(702, 402);
            this.SystemSplitContainer.SplitterDistance = 124;
            this.SystemSplitContainer.TabIndex = 5;
            // 
            // fpSystemList
            // 
            this.fpSystemList.AccessibleDescription = "fpSystemList, Sheet1, Row 0, Column 0, ";
            this.fpSystemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpSystemList.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fpSystemList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpSystemList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSystemList.Location = new System.Drawing.Point(7, 6);
            this.fpSystemList.Margin = new System.Windows.Forms.Padding(0);
            this.fpSystemList.Name = "fpSystemList";
            namedStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle2.Locked = false;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle3.Locked = false;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle4.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle4.Locked = false;
            enhancedCornerRenderer1.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            namedStyle4.Renderer = enhancedCornerRenderer1;
            namedStyle4.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle5.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle5.Locked = false;
            namedStyle5.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle6.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle6.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle7.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle7.Renderer = enhancedCornerRenderer2;
            namedStyle7.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle8.BackColor = System.Drawing.SystemColors.Window;
            namedStyle8.CellType = generalCellType1;
            namedStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle8.Renderer = generalCellType1;
            this.fpSystemList.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4,
            namedStyle5,
            namedStyle6,
            namedStyle7,
            namedStyle8});
            this.fpSystemList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpSystemList.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpSystemList.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Rows;
            this.fpSystemList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSystemList_Sheet});
            this.fpSystemList.Size = new System.Drawing.Size(688, 113);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle5;
            spreadSkin1.CornerDefaultStyle = namedStyle7;
            spreadSkin1.DefaultStyle = namedStyle8;
            spreadSkin1.FocusRenderer = ((FarPoint.Win.Spread.IFocusIndicatorRenderer)(resources.GetObject("spreadSkin1.FocusRenderer")));
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "MySkin";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle6;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpSystemList.Skin = spreadSkin1;
            this.fpSystemList.TabIndex = 1;
            this.fpSystemList.TabStripRatio = 0.5016611295681064;
            this.fpSystemList.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.fpSystemList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSystemList_CellClick);
            this.fpSystemList.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.fpSystemList_SelectionChanged);
            this.fpSystemList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpSystemList_KeyPress);
            this.fpSystemList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSystemList_CellDoubleClick);
            // 
            // fpSystemList_Sheet
            // 
            this.fpSystemList_Sheet.Reset();
            this.fpSystemList_Sheet.SheetName = "Sheet1";
            this.fpSystemList_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSystemList_Sheet.ColumnCount = 5;
            this.fpSystemList_Sheet.RowCount = 5;
            this.fpSystemList_Sheet.AutoGenerateColumns = false;
            this.fpSystemList_Sheet.Cells.Get(0, 3).CellType = generalCellType9;
            this.fpSystemList_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Module";
            this.fpSystemList_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "Type";
            this.fpSystemList_Sheet.ColumnHeader.Cells.Get(0, 3).Value = "Type";
            this.fpSystemList_Sheet.ColumnHeader.Cells.Get(0, 4).Value = "Name";
            this.fpSystemList_Sheet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemList_Sheet.ColumnHeader.DefaultStyle.Parent = "Style4";
            this.fpSystemList_Sheet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemList_Sheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemList_Sheet.Columns.Get(0).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(0).Tag = "SKId";
            this.fpSystemList_Sheet.Columns.Get(0).Visible = false;
            this.fpSystemList_Sheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemList_Sheet.Columns.Get(1).Label = "Module";
            this.fpSystemList_Sheet.Columns.Get(1).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(1).Tag = "ModuleID";
            this.fpSystemList_Sheet.Columns.Get(1).Width = 100F;
            this.fpSystemList_Sheet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemList_Sheet.Columns.Get(2).Label = "Type";
            this.fpSystemList_Sheet.Columns.Get(2).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(2).Tag = "ModuleTypeDes";
            this.fpSystemList_Sheet.Columns.Get(2).Width = 394F;
            this.fpSystemList_Sheet.Columns.Get(3).CellType = generalCellType10;
            this.fpSystemList_Sheet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemList_Sheet.Columns.Get(3).Label = "Type";
            this.fpSystemList_Sheet.Columns.Get(3).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(3).Tag = "ModuleType";
            this.fpSystemList_Sheet.Columns.Get(3).Visible = false;
            this.fpSystemList_Sheet.Columns.Get(3).Width = 337F;
            this.fpSystemList_Sheet.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemList_Sheet.Columns.Get(4).Label = "Name";
            this.fpSystemList_Sheet.Columns.Get(4).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(4).Tag = "ModuleName";
            this.fpSystemList_Sheet.Columns.Get(4).Width = 270F;
            this.fpSystemList_Sheet.DataAutoCellTypes = false;
            this.fpSystemList_Sheet.DataAutoHeadings = false;
            this.fpSystemList_Sheet.DataAutoSizeColumns = false;
            this.fpSystemList_Sheet.LockForeColor = System.Drawing.Color.Black;
            this.fpSystemList_Sheet.RowHeader.Columns.Default.Resizable = true;
            this.fpSystemList_Sheet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemList_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpSystemList_Sheet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemList_Sheet.RowHeader.Visible = false;
            this.fpSystemList_Sheet.SelectionBackColor = System.Drawing.Color.Black;
            this.fpSystemList_Sheet.SelectionForeColor = System.Drawing.Color.White;
            this.fpSystemList_Sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.fpSystemList_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpSystemList_Sheet.VisualStyles = FarPoint.Win.VisualStyles.On;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbSysPointsFilter);
            this.panel2.Controls.Add(this.fpSysPointList);
            this.panel2.Controls.Add(this.lblSysPoints);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(700, 272);
            this.panel2.TabIndex = 2;
            // 
            // gbSysPointsFilter
            // 
            this.gbSysPointsFilter.BackColor = System.Drawing.SystemColors.Window;
            this.gbSysPointsFilter.Controls.Add(this.lblSep1);
            this.gbSysPointsFilter.Controls.Add(this.lblSep2);
            this.gbSysPointsFilter.Controls.Add(this.cbSysUnused);
            this.gbSysPointsFilter.Controls.Add(this.cbSysModule);
            this.gbSysPointsFilter.Controls.Add(this.cbSysIO);
            this.gbSysPointsFilter.Controls.Add(this.cbSysSensor);
            this.gbSysPointsFilter.Controls.Add(this.cbSysInitiation);
            this.gbSysPointsFilter.Controls.Add(this.cbPointsInSelDevice);
            this.gbSysPointsFilter.Controls.Add(this.cbPointsInOtherDevice);
            this.gbSysPointsFilter.Controls.Add(this.cbSysNotification);
            this.gbSysPointsFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbSysPointsFilter.Location = new System.Drawing.Point(4, 1);
            this.gbSysPointsFilter.Name = "gbSysPointsFilter";
            this.gbSysPointsFilter.Size = new System.Drawing.Size(173, 209);
            this.gbSysPointsFilter.TabIndex = 1;
            this.gbSysPointsFilter.TabStop = false;
            this.gbSysPointsFilter.Text = "Show Points";
            // 
            // lblSep1
            // 
            this.lblSep1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(191)))));
            this.lblSep1.Location = new System.Drawing.Point(2, 61);
            this.lblSep1.Name = "lblSep1";
            this.lblSep1.Size = new System.Drawing.Size(169, 2);
            this.lblSep1.TabIndex = 0;
            // 
            // lblSep2
            // 
            this.lblSep2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(191)))));
            this.lblSep2.Location = new System.Drawing.Point(2, 110);
            this.lblSep2.Name = "lblSep2";
            this.lblSep2.Size = new System.Drawing.Size(169, 2);
            this.lblSep2.TabIndex = 0;
            // 
            // cbSysUnused
            // 
            this.cbSysUnused.AutoSize = true;
            this.cbSysUnused.Checked = true;
            this.cbSysUnused.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysUnused.Location = new System.Drawing.Point(6, 181);
            this.cbSysUnused.Name = "cbSysUnused";
            this.cbSysUnused.Size = new System.Drawing.Size(63, 17);
            this.cbSysUnused.TabIndex = 8;
            this.cbSysUnused.Text = "Unused";
            this.cbSysUnused.UseVisualStyleBackColor = true;
            this.cbSysUnused.CheckedChanged += new System.EventHandler(this.cbSysUnused_CheckedChanged);
            // 
            // cbSysModule
            // 
            this.cbSysModule.AutoSize = true;
            this.cbSysModule.Checked = true;
            this.cbSysModule.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysModule.Location = new System.Drawing.Point(6, 69);
            this.cbSysModule.Name = "cbSysModule";
            this.cbSysModule.Size = new System.Drawing.Size(61, 17);
            this.cbSysModule.TabIndex = 3;
            this.cbSysModule.Text = "Module";
            this.cbSysModule.UseVisualStyleBackColor = true;
            this.cbSysModule.CheckedChanged += new System.EventHandler(this.cbSysModule_CheckedChanged);
            // 
            // cbSysIO
            // 
            this.cbSysIO.AutoSize = true;
            this.cbSysIO.Checked = true;
            this.cbSysIO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysIO.Location = new System.Drawing.Point(6, 160);
            this.cbSysIO.Name = "cbSysIO";
            this.cbSysIO.Size = new System.Drawing.Size(79, 17);
            this.cbSysIO.TabIndex = 7;
            this.cbSysIO.Text = "System I/O";
            this.cbSysIO.UseVisualStyleBackColor = true;
            this.cbSysIO.CheckedChanged += new System.EventHandler(this.cbSysIO_CheckedChanged);
            // 
            // cbSysSensor
            // 
            this.cbSysSensor.AutoSize = true;
            this.cbSysSensor.Checked = true;
            this.cbSysSensor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysSensor.Location = new System.Drawing.Point(6, 90);
            this.cbSysSensor.Name = "cbSysSensor";
            this.cbSysSensor.Size = new System.Drawing.Size(59, 17);
            this.cbSysSensor.TabIndex = 4;
            this.cbSysSensor.Text = "Sensor";
            this.cbSysSensor.UseVisualStyleBackColor = true;
            this.cbSysSensor.CheckedChanged += new System.EventHandler(this.cbSysSensor_CheckedChanged);
            // 
            // cbSysInitiation
            // 
            this.cbSysInitiation.AutoSize = true;
            this.cbSysInitiation.Checked = true;
            this.cbSysInitiation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysInitiation.Location = new System.Drawing.Point(6, 139);
            this.cbSysInitiation.Name = "cbSysInitiation";
            this.cbSysInitiation.Size = new System.Drawing.Size(65, 17);
            this.cbSysInitiation.TabIndex = 6;
            this.cbSysInitiation.Text = "Initiation";
            this.cbSysInitiation.UseVisualStyleBackColor = true;
            this.cbSysInitiation.CheckedChanged += new System.EventHandler(this.cbSysInitiation_CheckedChanged);
            // 
            // cbPointsInSelDevice
            // 
            this.cbPointsInSelDevice.AutoSize = true;
            this.cbPointsInSelDevice.Checked = true;
            this.cbPointsInSelDevice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPointsInSelDevice.Location = new System.Drawing.Point(6, 19);
            this.cbPointsInSelDevice.Name = "cbPointsInSelDevice";
            this.cbPointsInSelDevice.Size = new System.Drawing.Size(148, 17);
            this.cbPointsInSelDevice.TabIndex = 1;
            this.cbPointsInSelDevice.Text = "Points on selected device";
            this.cbPointsInSelDevice.UseVisualStyleBackColor = true;
            this.cbPointsInSelDevice.CheckedChanged += new System.EventHandler(this.cbPointsInSelDevice_CheckedChanged);
            // 
            // cbPointsInOtherDevice
            // 
            this.cbPointsInOtherDevice.AutoSize = true;
            this.cbPointsInOtherDevice.Checked = true;
            this.cbPointsInOtherDevice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPointsInOtherDevice.Location = new System.Drawing.Point(6, 41);
            this.cbPointsInOtherDevice.Name = "cbPointsInOtherDevice";
            this.cbPointsInOtherDevice.Size = new System.Drawing.Size(137, 17);
            this.cbPointsInOtherDevice.TabIndex = 2;
            this.cbPointsInOtherDevice.Text = "Points on other devices";
            this.cbPointsInOtherDevice.UseVisualStyleBackColor = true;
            this.cbPointsInOtherDevice.CheckedChanged += new System.EventHandler(this.cbPointsInOtherDevice_CheckedChanged);
            // 
            // cbSysNotification
            // 
            this.cbSysNotification.AutoSize = true;
            this.cbSysNotification.Checked = true;
            this.cbSysNotification.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysNotification.Location = new System.Drawing.Point(6, 118);
            this.cbSysNotification.Name = "cbSysNotification";
            this.cbSysNotification.Size = new System.Drawing.Size(79, 17);
            this.cbSysNotification.TabIndex = 5;
            this.cbSysNotification.Text = "Notification";
            this.cbSysNotification.UseVisualStyleBackColor = true;
            this.cbSysNotification.CheckedChanged += new System.EventHandler(this.cbSysNotification_CheckedChanged);
            // 
            // fpSysPointList
            // 
            this.fpSysPointList.AccessibleDescription = "fpSysPointList, fpSysPointList_Sheet1, Row 0, Column 0, ";
            this.fpSysPointList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpSysPointList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fpSysPointList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpSysPointList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSysPointList.Location = new System.Drawing.Point(182, 19);
            this.fpSysPointList.Name = "fpSysPointList";
            namedStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle9.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle9.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle10.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle10.Locked = false;
            namedStyle10.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle11.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle11.Locked = false;
            namedStyle11.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle12.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle12.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle13.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            namedStyle13.Renderer = enhancedCornerRenderer4;
            namedStyle13.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            namedStyle14.BackColor = System.Drawing.SystemColors.Window;
            namedStyle14.CellType = generalCellType11;
            namedStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle14.Renderer = generalCellType11;
            this.fpSysPointList.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle9,
            namedStyle10,
            namedStyle11,
            namedStyle12,
            namedStyle13,
            namedStyle14});
            this.fpSysPointList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpSysPointList.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpSysPointList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSysPointList_Sheet1});
            this.fpSysPointList.Size = new System.Drawing.Size(513, 245);
            spreadSkin2.ColumnHeaderDefaultStyle = namedStyle11;
            spreadSkin2.CornerDefaultStyle = namedStyle13;
            spreadSkin2.DefaultStyle = namedStyle14;
            spreadSkin2.FocusRenderer = ((FarPoint.Win.Spread.IFocusIndicatorRenderer)(resources.GetObject("spreadSkin2.FocusRenderer")));
            enhancedInterfaceRenderer2.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer2.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer2.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer2.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer2.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer2.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer2.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin2.InterfaceRenderer = enhancedInterfaceRenderer2;
            spreadSkin2.Name = "MySkin";
            spreadSkin2.RowHeaderDefaultStyle = namedStyle12;
            spreadSkin2.ScrollBarRenderer = enhancedScrollBarRenderer2;
            spreadSkin2.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpSysPointList.Skin = spreadSkin2;
            this.fpSysPointList.TabIndex = 2;
            this.fpSysPointList.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.fpSysPointList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSysPointList_CellClick);
            this.fpSysPointList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpSysPointList_KeyPress);
            // 
            // fpSysPointList_Sheet1
            // 
            this.fpSysPointList_Sheet1.Reset();
            this.fpSysPointList_Sheet1.SheetName = "fpSysPointList_Sheet1";
            this.fpSysPointList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSysPointList_Sheet1.ColumnCount = 14;
            this.fpSysPointList_Sheet1.RowCount = 5;
            this.fpSysPointList_Sheet1.AutoGenerateColumns = false;
            this.fpSysPointList_Sheet1.Cells.Get(0, 3).CellType = textCellType1;
            this.fpSysPointList_Sheet1.Cells.Get(0, 3).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.fpSysPointList_Sheet1.Cells.Get(0, 3).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpSysPointList_Sheet1.Cells.Get(0, 3).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpSysPointList_Sheet1.Cells.Get(0, 3).ParseFormatString = "E";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Point ID";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Name";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "TypeID";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Type";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Zone";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Group";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "Accessory Options";
            this.fpSysPointList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSysPointList_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpSysPointList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSysPointList_Sheet1.ColumnHeader.Rows.Get(0).Height = 33F;
            this.fpSysPointList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(0).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(0).Tag = "SKId";
            this.fpSysPointList_Sheet1.Columns.Get(0).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(1).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(1).Tag = "PointID";
            this.fpSysPointList_Sheet1.Columns.Get(1).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(2).AllowAutoSort = true;
            this.fpSysPointList_Sheet1.Columns.Get(2).CellType = textCellType2;
            this.fpSysPointList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(2).Label = "Point ID";
            this.fpSysPointList_Sheet1.Columns.Get(2).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(2).Tag = "PointIDDes";
            this.fpSysPointList_Sheet1.Columns.Get(2).Width = 55F;
            this.fpSysPointList_Sheet1.Columns.Get(3).AllowAutoSort = true;
            this.fpSysPointList_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(3).Label = "Name";
            this.fpSysPointList_Sheet1.Columns.Get(3).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(3).Tag = "Name";
            this.fpSysPointList_Sheet1.Columns.Get(3).Width = 150F;
            this.fpSysPointList_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(4).Label = "TypeID";
            this.fpSysPointList_Sheet1.Columns.Get(4).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(4).Tag = "TypeID";
            this.fpSysPointList_Sheet1.Columns.Get(4).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(5).AllowAutoSort = true;
            this.fpSysPointList_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(5).Label = "Type";
            this.fpSysPointList_Sheet1.Columns.Get(5).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(5).Tag = "TypeDes";
            this.fpSysPointList_Sheet1.Columns.Get(5).Width = 150F;
            this.fpSysPointList_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(6).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(6).Tag = "FunctionID";
            this.fpSysPointList_Sheet1.Columns.Get(6).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(7).AllowAutoSort = true;
            numberCellType1.DecimalPlaces = 0;
            numberCellType1.NullDisplay = "N/A";
            numberCellType1.ReadOnly = true;
            numberCellType1.SpinDecimalIncrement = 0F;
            numberCellType1.SpinIntegerIncrement = 0F;
            this.fpSysPointList_Sheet1.Columns.Get(7).CellType = numberCellType1;
            this.fpSysPointList_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(7).Label = "Zone";
            this.fpSysPointList_Sheet1.Columns.Get(7).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(7).Tag = "ZoneID";
            this.fpSysPointList_Sheet1.Columns.Get(7).Width = 65F;
            this.fpSysPointList_Sheet1.Columns.Get(8).AllowAutoSort = true;
            this.fpSysPointList_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(8).Label = "Group";
            this.fpSysPointList_Sheet1.Columns.Get(8).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(8).Tag = "GroupID";
            this.fpSysPointList_Sheet1.Columns.Get(8).Width = 65F;
            this.fpSysPointList_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(9).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(9).Tag = "SingleStat";
            this.fpSysPointList_Sheet1.Columns.Get(9).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(10).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(10).Tag = "MultiStat";
            this.fpSysPointList_Sheet1.Columns.Get(10).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(11).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(11).Tag = "Latching";
            this.fpSysPointList_Sheet1.Columns.Get(11).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(12).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(12).Tag = "AccesoryFunction";
            this.fpSysPointList_Sheet1.Columns.Get(12).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSysPointList_Sheet1.Columns.Get(13).Label = "Accessory Options";
            this.fpSysPointList_Sheet1.Columns.Get(13).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(13).Tag = "AccessoryFunctionDes";
            this.fpSysPointList_Sheet1.Columns.Get(13).Width = 75F;
            this.fpSysPointList_Sheet1.DataAutoCellTypes = false;
            this.fpSysPointList_Sheet1.DataAutoHeadings = false;
            this.fpSysPointList_Sheet1.DataAutoSizeColumns = false;
            this.fpSysPointList_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.fpSysPointList_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpSysPointList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSysPointList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpSysPointList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSysPointList_Sheet1.RowHeader.Visible = false;
            this.fpSysPointList_Sheet1.SelectionBackColor = System.Drawing.Color.Black;
            this.fpSysPointList_Sheet1.SelectionForeColor = System.Drawing.Color.White;
            this.fpSysPointList_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.fpSysPointList_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpSysPointList_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.On;
            // 
            // lblSysPoints
            // 
            this.lblSysPoints.AutoEllipsis = true;
            this.lblSysPoints.AutoSize = true;
            this.lblSysPoints.BackColor = System.Drawing.SystemColors.Window;
            this.lblSysPoints.Location = new System.Drawing.Point(180, 4);
            this.lblSysPoints.Name = "lblSysPoints";
            this.lblSysPoints.Size = new System.Drawing.Size(36, 13);
            this.lblSysPoints.TabIndex = 0;
            this.lblSysPoints.Text = "Points";
            this.lblSysPoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmModule
            // 
            this.cmModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiAddModule,
            this.cmiModifyModule,
            this.cmiDelModule});
            this.cmModule.Name = "cmModule";
            this.cmModule.Size = new System.Drawing.Size(178, 70);
            this.cmModule.Opening += new System.ComponentModel.CancelEventHandler(this.cmModule_Opening);
            // 
            // cmiAddModule
            // 
            this.cmiAddModule.Name = "cmiAddModule";
            this.cmiAddModule.Size = new System.Drawing.Size(177, 22);
            this.cmiAddModule.Text = "Add New Module...";
            this.cmiAddModule.Click += new System.EventHandler(this.cmiAddModule_Click);
            // 
            // cmiModifyModule
            // 
            this.cmiModifyModule.Name = "cmiModifyModule";
            this.cmiModifyModule.Size = new System.Drawing.Size(177, 22);
            this.cmiModifyModule.Text = "Modify Module...";
            this.cmiModifyModule.Click += new System.EventHandler(this.cmiModifyModule_Click);
            // 
            // cmiDelModule
            // 
            this.cmiDelModule.Name = "cmiDelModule";
            this.cmiDelModule.Size = new System.Drawing.Size(177, 22);
            this.cmiDelModule.Text = "Delete Module";
            this.cmiDelModule.Click += new System.EventHandler(this.cmiDelModule_Click);
            // 
            // pnlSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.SystemSplitContainer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlSystem";
            this.Size = new System.Drawing.Size(702, 402);
            this.Load += new System.EventHandler(this.pnlSystem_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlSystem_HelpRequested);
            this.SystemSplitContainer.Panel1.ResumeLayout(false);
            this.SystemSplitContainer.Panel2.ResumeLayout(false);
            this.SystemSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemList_Sheet)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbSysPointsFilter.ResumeLayout(false);
            this.gbSysPointsFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSysPointList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSysPointList_Sheet1)).EndInit();
            this.cmModule.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer SystemSplitContainer;
        private FarPoint.Win.Spread.FpSpread fpSystemList;
        private FarPoint.Win.Spread.SheetView fpSystemList_Sheet;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gbSysPointsFilter;
        private System.Windows.Forms.Label lblSep1;
        private System.Windows.Forms.Label lblSep2;
        private System.Windows.Forms.CheckBox cbSysUnused;
        private System.Windows.Forms.CheckBox cbSysModule;
        private System.Windows.Forms.CheckBox cbSysIO;
        private System.Windows.Forms.CheckBox cbSysSensor;
        private System.Windows.Forms.CheckBox cbSysInitiation;
        private System.Windows.Forms.CheckBox cbPointsInSelDevice;
        private System.Windows.Forms.CheckBox cbPointsInOtherDevice;
        private System.Windows.Forms.CheckBox cbSysNotification;
        private FarPoint.Win.Spread.FpSpread fpSysPointList;
        private FarPoint.Win.Spread.SheetView fpSysPointList_Sheet1;
        private System.Windows.Forms.Label lblSysPoints;
        private System.Windows.Forms.ContextMenuStrip cmModule;
        private System.Windows.Forms.ToolStripMenuItem cmiAddModule;
        private System.Windows.Forms.ToolStripMenuItem cmiModifyModule;
        private System.Windows.Forms.ToolStripMenuItem cmiDelModule;
        private System.Windows.Forms.ToolTip tpToolTip_p = new System.Windows.Forms.ToolTip();
    }
}
