namespace SyreLix.Ui.UI
{
    partial class pnlInputZones
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style4");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle5 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle6 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle7 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle8 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle9 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType2 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin2 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer2 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer2 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.ZoneSplitContainer = new System.Windows.Forms.SplitContainer();
            this.fpZoneList = new FarPoint.Win.Spread.FpSpread();
            this.fpZoneList_Sheet = new FarPoint.Win.Spread.SheetView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.gbZonePointsFilter = new System.Windows.Forms.GroupBox();
            this.lblSep4 = new System.Windows.Forms.Label();
            this.lblSep3 = new System.Windows.Forms.Label();
            this.cbZoneUnused = new System.Windows.Forms.CheckBox();
            this.cbZoneModule = new System.Windows.Forms.CheckBox();
            this.cbZoneSysIO = new System.Windows.Forms.CheckBox();
            this.cbZoneSensor = new System.Windows.Forms.CheckBox();
            this.cbPointsInSelZne = new System.Windows.Forms.CheckBox();
            this.cbZoneNotification = new System.Windows.Forms.CheckBox();
            this.cbPointsInOtherZone = new System.Windows.Forms.CheckBox();
            this.lblIPZonePoints = new System.Windows.Forms.Label();
            this.fpZonePointList = new FarPoint.Win.Spread.FpSpread();
            this.fpZonePointList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.cmDectChar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmSensitivity = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmStationCadence = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmLocalZone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmZone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiAddZone = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDeleteZone = new System.Windows.Forms.ToolStripMenuItem();
            this.cmZonePointCopyPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiZonePointCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiZonePointPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cmCOStationCadence = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ZoneSplitContainer)).BeginInit();
            this.ZoneSplitContainer.Panel1.SuspendLayout();
            this.ZoneSplitContainer.Panel2.SuspendLayout();
            this.ZoneSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpZoneList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpZoneList_Sheet)).BeginInit();
            this.panel3.SuspendLayout();
            this.gbZonePointsFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpZonePointList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpZonePointList_Sheet1)).BeginInit();
            this.cmZone.SuspendLayout();
            this.cmZonePointCopyPaste.SuspendLayout();
            this.SuspendLayout();
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // ZoneSplitContainer
            // 
            this.ZoneSplitContainer.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ZoneSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZoneSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZoneSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.ZoneSplitContainer.Name = "ZoneSplitContainer";
            this.ZoneSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ZoneSplitContainer.Panel1
            // 
            this.ZoneSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.ZoneSplitContainer.Panel1.Controls.Add(this.fpZoneList);
            // 
            // ZoneSplitContainer.Panel2
            // 
            this.ZoneSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.ZoneSplitContainer.Panel2.Controls.Add(this.panel3);
            this.ZoneSplitContainer.Size = new System.Drawing.Size(702, 402);
            this.ZoneSplitContainer.SplitterDistance = 123;
            this.ZoneSplitContainer.TabIndex = 7;
            // 
            // fpZoneList
            // 
            this.fpZoneList.AccessibleDescription = "fpZoneList, Sheet1, Row 0, Column 0, ";
            this.fpZoneList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpZoneList.BackColor = System.Drawing.Color.LightGray;
            this.fpZoneList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpZoneList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpZoneList.Location = new System.Drawing.Point(7, 6);
            this.fpZoneList.Name = "fpZoneList";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.Locked = false;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle3.Renderer = enhancedRowHeaderRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle4.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle4.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle4.Renderer = enhancedCornerRenderer1;
            namedStyle4.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle5.BackColor = System.Drawing.SystemColors.Window;
            namedStyle5.CellType = generalCellType1;
            namedStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle5.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle5.Renderer = generalCellType1;
            this.fpZoneList.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4,
            namedStyle5});
            this.fpZoneList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpZoneList.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpZoneList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpZoneList_Sheet});
            this.fpZoneList.Size = new System.Drawing.Size(690, 113);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle2;
            spreadSkin1.CornerDefaultStyle = namedStyle4;
            spreadSkin1.DefaultStyle = namedStyle5;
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
            spreadSkin1.RowHeaderDefaultStyle = namedStyle3;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpZoneList.Skin = spreadSkin1;
            this.fpZoneList.TabIndex = 1;
            this.fpZoneList.TabStripRatio = 0.501661129568106D;
            this.fpZoneList.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.fpZoneList.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.fpZoneList_SelectionChanged);
            this.fpZoneList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpZoneList_CellClick);
            this.fpZoneList.DragDrop += new System.Windows.Forms.DragEventHandler(this.fpZoneList_DragDrop);
            this.fpZoneList.DragEnter += new System.Windows.Forms.DragEventHandler(this.fpZoneList_DragEnter);
            this.fpZoneList.DragOver += new System.Windows.Forms.DragEventHandler(this.fpZoneList_DragOver);
            this.fpZoneList.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fpZoneList_HelpRequested);
            this.fpZoneList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpZoneList_KeyPress);
            // 
            // fpZoneList_Sheet
            // 
            this.fpZoneList_Sheet.Reset();
            this.fpZoneList_Sheet.SheetName = "Sheet1";
            this.fpZoneList_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpZoneList_Sheet.ColumnCount = 9;
            this.fpZoneList_Sheet.RowCount = 5;
            this.fpZoneList_Sheet.AutoGenerateColumns = false;
            this.fpZoneList_Sheet.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 0).Value = "Zone";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Name";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "Detector Characteristics";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 3).Value = "Day Sens";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 4).Value = "Night Sens";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 5).Value = "Heat Sens";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 6).Value = "Single/Multistation Cadence";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 7).Value = "CO Single/Multistation Cadence";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 8).Value = "Local Zone";
            this.fpZoneList_Sheet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpZoneList_Sheet.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneList_Sheet.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpZoneList_Sheet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpZoneList_Sheet.ColumnHeader.Rows.Get(0).Height = 31F;
            this.fpZoneList_Sheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneList_Sheet.Columns.Get(0).Label = "Zone";
            this.fpZoneList_Sheet.Columns.Get(0).Locked = true;
            this.fpZoneList_Sheet.Columns.Get(0).Tag = "ZoneID";
            this.fpZoneList_Sheet.Columns.Get(0).Width = 45F;
            this.fpZoneList_Sheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneList_Sheet.Columns.Get(1).Label = "Name";
            this.fpZoneList_Sheet.Columns.Get(1).Locked = true;
            this.fpZoneList_Sheet.Columns.Get(1).Tag = "ZoneName";
            this.fpZoneList_Sheet.Columns.Get(1).Width = 130F;
            this.fpZoneList_Sheet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneList_Sheet.Columns.Get(2).Label = "Detector Characteristics";
            this.fpZoneList_Sheet.Columns.Get(2).Locked = true;
            this.fpZoneList_Sheet.Columns.Get(2).Tag = "DetectionType";
            this.fpZoneList_Sheet.Columns.Get(2).Width = 150F;
            this.fpZoneList_Sheet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneList_Sheet.Columns.Get(3).Label = "Day Sens";
            this.fpZoneList_Sheet.Columns.Get(3).Locked = true;
            this.fpZoneList_Sheet.Columns.Get(3).Tag = "DaySensitivity";
            this.fpZoneList_Sheet.Columns.Get(3).Width = 70F;
            this.fpZoneList_Sheet.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneList_Sheet.Columns.Get(4).Label = "Night Sens";
            this.fpZoneList_Sheet.Columns.Get(4).Locked = true;
            this.fpZoneList_Sheet.Columns.Get(4).Tag = "NightSensitivity";
            this.fpZoneList_Sheet.Columns.Get(4).Width = 74F;
            this.fpZoneList_Sheet.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneList_Sheet.Columns.Get(5).Label = "Heat Sens";
            this.fpZoneList_Sheet.Columns.Get(5).Locked = true;
            this.fpZoneList_Sheet.Columns.Get(5).Tag = "HeatSensitivity";
            this.fpZoneList_Sheet.Columns.Get(5).Width = 71F;
            this.fpZoneList_Sheet.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneList_Sheet.Columns.Get(6).Label = "Single/Multistation Cadence";
            this.fpZoneList_Sheet.Columns.Get(6).Locked = true;
            this.fpZoneList_Sheet.Columns.Get(6).Tag = "StationCadence";
            this.fpZoneList_Sheet.Columns.Get(6).Width = 162F;
            this.fpZoneList_Sheet.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneList_Sheet.Columns.Get(7).Label = "CO Single/Multistation Cadence";
            this.fpZoneList_Sheet.Columns.Get(7).Locked = true;
            this.fpZoneList_Sheet.Columns.Get(7).Tag = "COStationCadence";
            this.fpZoneList_Sheet.Columns.Get(7).Width = 162F;
            this.fpZoneList_Sheet.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneList_Sheet.Columns.Get(8).Label = "Local Zone";
            this.fpZoneList_Sheet.Columns.Get(8).Locked = true;
            this.fpZoneList_Sheet.Columns.Get(8).Tag = "LocalZone";
            this.fpZoneList_Sheet.Columns.Get(8).Width = 65F;
            this.fpZoneList_Sheet.DataAutoCellTypes = false;
            this.fpZoneList_Sheet.DataAutoHeadings = false;
            this.fpZoneList_Sheet.DataAutoSizeColumns = false;
            this.fpZoneList_Sheet.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneList_Sheet.RowHeader.Columns.Default.Resizable = false;
            this.fpZoneList_Sheet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpZoneList_Sheet.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneList_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpZoneList_Sheet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpZoneList_Sheet.RowHeader.Visible = false;
            this.fpZoneList_Sheet.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpZoneList_Sheet.SelectionForeColor = System.Drawing.Color.Black;
            this.fpZoneList_Sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpZoneList_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpZoneList_Sheet.VisualStyles = FarPoint.Win.VisualStyles.Off;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.gbZonePointsFilter);
            this.panel3.Controls.Add(this.lblIPZonePoints);
            this.panel3.Controls.Add(this.fpZonePointList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(700, 273);
            this.panel3.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 216);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(172, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Export Point List";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gbZonePointsFilter
            // 
            this.gbZonePointsFilter.Controls.Add(this.lblSep4);
            this.gbZonePointsFilter.Controls.Add(this.lblSep3);
            this.gbZonePointsFilter.Controls.Add(this.cbZoneUnused);
            this.gbZonePointsFilter.Controls.Add(this.cbZoneModule);
            this.gbZonePointsFilter.Controls.Add(this.cbZoneSysIO);
            this.gbZonePointsFilter.Controls.Add(this.cbZoneSensor);
            this.gbZonePointsFilter.Controls.Add(this.cbPointsInSelZne);
            this.gbZonePointsFilter.Controls.Add(this.cbZoneNotification);
            this.gbZonePointsFilter.Controls.Add(this.cbPointsInOtherZone);
            this.gbZonePointsFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbZonePointsFilter.Location = new System.Drawing.Point(4, 1);
            this.gbZonePointsFilter.Name = "gbZonePointsFilter";
            this.gbZonePointsFilter.Size = new System.Drawing.Size(173, 209);
            this.gbZonePointsFilter.TabIndex = 1;
            this.gbZonePointsFilter.TabStop = false;
            this.gbZonePointsFilter.Text = "Show Points";
            // 
            // lblSep4
            // 
            this.lblSep4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(191)))));
            this.lblSep4.Location = new System.Drawing.Point(1, 120);
            this.lblSep4.Name = "lblSep4";
            this.lblSep4.Size = new System.Drawing.Size(165, 2);
            this.lblSep4.TabIndex = 0;
            // 
            // lblSep3
            // 
            this.lblSep3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(191)))));
            this.lblSep3.Location = new System.Drawing.Point(1, 64);
            this.lblSep3.Name = "lblSep3";
            this.lblSep3.Size = new System.Drawing.Size(165, 2);
            this.lblSep3.TabIndex = 0;
            // 
            // cbZoneUnused
            // 
            this.cbZoneUnused.AutoSize = true;
            this.cbZoneUnused.Checked = true;
            this.cbZoneUnused.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneUnused.Location = new System.Drawing.Point(6, 174);
            this.cbZoneUnused.Name = "cbZoneUnused";
            this.cbZoneUnused.Size = new System.Drawing.Size(63, 17);
            this.cbZoneUnused.TabIndex = 7;
            this.cbZoneUnused.Text = "Unused";
            this.cbZoneUnused.UseVisualStyleBackColor = true;
            this.cbZoneUnused.CheckedChanged += new System.EventHandler(this.cbZoneUnused_CheckedChanged);
            // 
            // cbZoneModule
            // 
            this.cbZoneModule.AutoSize = true;
            this.cbZoneModule.Checked = true;
            this.cbZoneModule.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneModule.Location = new System.Drawing.Point(6, 73);
            this.cbZoneModule.Name = "cbZoneModule";
            this.cbZoneModule.Size = new System.Drawing.Size(61, 17);
            this.cbZoneModule.TabIndex = 3;
            this.cbZoneModule.Text = "Module";
            this.cbZoneModule.UseVisualStyleBackColor = true;
            this.cbZoneModule.CheckedChanged += new System.EventHandler(this.cbZoneModule_CheckedChanged);
            // 
            // cbZoneSysIO
            // 
            this.cbZoneSysIO.AutoSize = true;
            this.cbZoneSysIO.Checked = true;
            this.cbZoneSysIO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneSysIO.Location = new System.Drawing.Point(6, 152);
            this.cbZoneSysIO.Name = "cbZoneSysIO";
            this.cbZoneSysIO.Size = new System.Drawing.Size(79, 17);
            this.cbZoneSysIO.TabIndex = 6;
            this.cbZoneSysIO.Text = "System I/O";
            this.cbZoneSysIO.UseVisualStyleBackColor = true;
            this.cbZoneSysIO.CheckedChanged += new System.EventHandler(this.cbZoneSysIO_CheckedChanged);
            // 
            // cbZoneSensor
            // 
            this.cbZoneSensor.AutoSize = true;
            this.cbZoneSensor.Checked = true;
            this.cbZoneSensor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneSensor.Location = new System.Drawing.Point(6, 97);
            this.cbZoneSensor.Name = "cbZoneSensor";
            this.cbZoneSensor.Size = new System.Drawing.Size(59, 17);
            this.cbZoneSensor.TabIndex = 4;
            this.cbZoneSensor.Text = "Sensor";
            this.cbZoneSensor.UseVisualStyleBackColor = true;
            this.cbZoneSensor.CheckedChanged += new System.EventHandler(this.cbZoneSensor_CheckedChanged);
            // 
            // cbPointsInSelZne
            // 
            this.cbPointsInSelZne.AutoSize = true;
            this.cbPointsInSelZne.Checked = true;
            this.cbPointsInSelZne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPointsInSelZne.Location = new System.Drawing.Point(6, 21);
            this.cbPointsInSelZne.Name = "cbPointsInSelZne";
            this.cbPointsInSelZne.Size = new System.Drawing.Size(135, 17);
            this.cbPointsInSelZne.TabIndex = 1;
            this.cbPointsInSelZne.Text = "Points in selected zone";
            this.cbPointsInSelZne.UseVisualStyleBackColor = true;
            this.cbPointsInSelZne.CheckedChanged += new System.EventHandler(this.cbPointsInSelZne_CheckedChanged);
            // 
            // cbZoneNotification
            // 
            this.cbZoneNotification.AutoSize = true;
            this.cbZoneNotification.Location = new System.Drawing.Point(6, 129);
            this.cbZoneNotification.Name = "cbZoneNotification";
            this.cbZoneNotification.Size = new System.Drawing.Size(79, 17);
            this.cbZoneNotification.TabIndex = 5;
            this.cbZoneNotification.Text = "Notification";
            this.cbZoneNotification.UseVisualStyleBackColor = true;
            this.cbZoneNotification.CheckedChanged += new System.EventHandler(this.cbZoneNotification_CheckedChanged);
            // 
            // cbPointsInOtherZone
            // 
            this.cbPointsInOtherZone.AutoSize = true;
            this.cbPointsInOtherZone.Checked = true;
            this.cbPointsInOtherZone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPointsInOtherZone.Location = new System.Drawing.Point(6, 43);
            this.cbPointsInOtherZone.Name = "cbPointsInOtherZone";
            this.cbPointsInOtherZone.Size = new System.Drawing.Size(124, 17);
            this.cbPointsInOtherZone.TabIndex = 2;
            this.cbPointsInOtherZone.Text = "Points in other zones";
            this.cbPointsInOtherZone.UseVisualStyleBackColor = true;
            this.cbPointsInOtherZone.CheckedChanged += new System.EventHandler(this.cbPointsInOtherZone_CheckedChanged);
            // 
            // lblIPZonePoints
            // 
            this.lblIPZonePoints.AutoEllipsis = true;
            this.lblIPZonePoints.AutoSize = true;
            this.lblIPZonePoints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblIPZonePoints.Location = new System.Drawing.Point(180, 4);
            this.lblIPZonePoints.Name = "lblIPZonePoints";
            this.lblIPZonePoints.Size = new System.Drawing.Size(36, 13);
            this.lblIPZonePoints.TabIndex = 2;
            this.lblIPZonePoints.Text = "Points";
            this.lblIPZonePoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fpZonePointList
            // 
            this.fpZonePointList.AccessibleDescription = "fpZonePointList, Sheet1, Row 0, Column 0, ";
            this.fpZonePointList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpZonePointList.BackColor = System.Drawing.Color.Transparent;
            this.fpZonePointList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpZonePointList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpZonePointList.Location = new System.Drawing.Point(182, 19);
            this.fpZonePointList.Name = "fpZonePointList";
            namedStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle6.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle6.Locked = false;
            namedStyle6.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle6.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle7.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle7.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle7.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle8.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle8.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle8.Renderer = enhancedCornerRenderer2;
            namedStyle8.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle9.BackColor = System.Drawing.SystemColors.Window;
            namedStyle9.CellType = generalCellType2;
            namedStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle9.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle9.Renderer = generalCellType2;
            this.fpZonePointList.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle6,
            namedStyle7,
            namedStyle8,
            namedStyle9});
            this.fpZonePointList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpZonePointList.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpZonePointList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpZonePointList_Sheet1});
            this.fpZonePointList.Size = new System.Drawing.Size(516, 247);
            spreadSkin2.ColumnHeaderDefaultStyle = namedStyle6;
            spreadSkin2.CornerDefaultStyle = namedStyle8;
            spreadSkin2.DefaultStyle = namedStyle9;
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
            spreadSkin2.RowHeaderDefaultStyle = namedStyle7;
            spreadSkin2.ScrollBarRenderer = enhancedScrollBarRenderer2;
            spreadSkin2.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpZonePointList.Skin = spreadSkin2;
            this.fpZonePointList.TabIndex = 2;
            this.fpZonePointList.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZonePointList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpZonePointList_CellClick);
            this.fpZonePointList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpZonePointList_DoubleClick);
            this.fpZonePointList.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fpZonePointList_HelpRequested);
            this.fpZonePointList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpZonePointList_KeyPress);
            // 
            // fpZonePointList_Sheet1
            // 
            this.fpZonePointList_Sheet1.Reset();
            this.fpZonePointList_Sheet1.SheetName = "Sheet1";
            this.fpZonePointList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpZonePointList_Sheet1.ColumnCount = 14;
            this.fpZonePointList_Sheet1.RowCount = 5;
            this.fpZonePointList_Sheet1.AutoGenerateColumns = false;
            this.fpZonePointList_Sheet1.Cells.Get(0, 0).BackColor = System.Drawing.Color.White;
            this.fpZonePointList_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Point ID";
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Name";
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Type";
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Zone";
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Group";
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "Accessory Options";
            this.fpZonePointList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpZonePointList_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZonePointList_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpZonePointList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpZonePointList_Sheet1.ColumnHeader.Rows.Get(0).Height = 31F;
            this.fpZonePointList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(0).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(0).Tag = "SKId";
            this.fpZonePointList_Sheet1.Columns.Get(0).Visible = false;
            this.fpZonePointList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(1).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(1).Tag = "PointID";
            this.fpZonePointList_Sheet1.Columns.Get(1).Visible = false;
            this.fpZonePointList_Sheet1.Columns.Get(2).AllowAutoSort = true;
            this.fpZonePointList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(2).Label = "Point ID";
            this.fpZonePointList_Sheet1.Columns.Get(2).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(2).Tag = "PointIDDes";
            this.fpZonePointList_Sheet1.Columns.Get(2).Width = 55F;
            this.fpZonePointList_Sheet1.Columns.Get(3).AllowAutoSort = true;
            this.fpZonePointList_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(3).Label = "Name";
            this.fpZonePointList_Sheet1.Columns.Get(3).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(3).Tag = "Name";
            this.fpZonePointList_Sheet1.Columns.Get(3).Width = 150F;
            this.fpZonePointList_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(4).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(4).Tag = "TypeID";
            this.fpZonePointList_Sheet1.Columns.Get(4).Visible = false;
            this.fpZonePointList_Sheet1.Columns.Get(5).AllowAutoSort = true;
            this.fpZonePointList_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(5).Label = "Type";
            this.fpZonePointList_Sheet1.Columns.Get(5).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(5).Tag = "TypeDes";
            this.fpZonePointList_Sheet1.Columns.Get(5).Width = 150F;
            this.fpZonePointList_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(6).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(6).Tag = "FunctionID";
            this.fpZonePointList_Sheet1.Columns.Get(6).Visible = false;
            this.fpZonePointList_Sheet1.Columns.Get(7).AllowAutoSort = true;
            numberCellType1.DecimalPlaces = 0;
            numberCellType1.NullDisplay = "N/A";
            numberCellType1.ReadOnly = true;
            numberCellType1.SpinDecimalIncrement = 0F;
            numberCellType1.SpinIntegerIncrement = 0F;
            this.fpZonePointList_Sheet1.Columns.Get(7).CellType = numberCellType1;
            this.fpZonePointList_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(7).Label = "Zone";
            this.fpZonePointList_Sheet1.Columns.Get(7).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(7).Tag = "ZoneID";
            this.fpZonePointList_Sheet1.Columns.Get(7).Width = 65F;
            this.fpZonePointList_Sheet1.Columns.Get(8).AllowAutoSort = true;
            this.fpZonePointList_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(8).Label = "Group";
            this.fpZonePointList_Sheet1.Columns.Get(8).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(8).Tag = "GroupID";
            this.fpZonePointList_Sheet1.Columns.Get(8).Width = 65F;
            this.fpZonePointList_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(9).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(9).Tag = "SingleStat";
            this.fpZonePointList_Sheet1.Columns.Get(9).Visible = false;
            this.fpZonePointList_Sheet1.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(10).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(10).Tag = "MultiStat";
            this.fpZonePointList_Sheet1.Columns.Get(10).Visible = false;
            this.fpZonePointList_Sheet1.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(11).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(11).Tag = "Latching";
            this.fpZonePointList_Sheet1.Columns.Get(11).Visible = false;
            this.fpZonePointList_Sheet1.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(12).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(12).Tag = "AccesoryFunction";
            this.fpZonePointList_Sheet1.Columns.Get(12).Visible = false;
            this.fpZonePointList_Sheet1.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZonePointList_Sheet1.Columns.Get(13).Label = "Accessory Options";
            this.fpZonePointList_Sheet1.Columns.Get(13).Locked = true;
            this.fpZonePointList_Sheet1.Columns.Get(13).Tag = "AccessoryFunctionDes";
            this.fpZonePointList_Sheet1.Columns.Get(13).Width = 75F;
            this.fpZonePointList_Sheet1.DataAutoCellTypes = false;
            this.fpZonePointList_Sheet1.DataAutoHeadings = false;
            this.fpZonePointList_Sheet1.DataAutoSizeColumns = false;
            this.fpZonePointList_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZonePointList_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.fpZonePointList_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpZonePointList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpZonePointList_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZonePointList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpZonePointList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpZonePointList_Sheet1.RowHeader.Visible = false;
            this.fpZonePointList_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpZonePointList_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.fpZonePointList_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpZonePointList_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpZonePointList_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Off;
            // 
            // cmDectChar
            // 
            this.cmDectChar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmDectChar.Name = "cmDectChar";
            this.cmDectChar.Size = new System.Drawing.Size(61, 4);
            this.cmDectChar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmDectChar_ItemClicked);
            // 
            // cmSensitivity
            // 
            this.cmSensitivity.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmSensitivity.Name = "cmSensitivity";
            this.cmSensitivity.Size = new System.Drawing.Size(61, 4);
            this.cmSensitivity.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmSensitivity_ItemClicked);
            // 
            // cmStationCadence
            // 
            this.cmStationCadence.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmStationCadence.Name = "cmStationCadence";
            this.cmStationCadence.Size = new System.Drawing.Size(61, 4);
            this.cmStationCadence.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmStationCadence_ItemClicked);
            // 
            // cmLocalZone
            // 
            this.cmLocalZone.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmLocalZone.Name = "cmLocalZone";
            this.cmLocalZone.Size = new System.Drawing.Size(61, 4);
            this.cmLocalZone.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmLocalZone_ItemClicked);
            // 
            // cmZone
            // 
            this.cmZone.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiAddZone,
            this.cmiDeleteZone});
            this.cmZone.Name = "cmZone";
            this.cmZone.Size = new System.Drawing.Size(163, 48);
            // 
            // cmiAddZone
            // 
            this.cmiAddZone.Name = "cmiAddZone";
            this.cmiAddZone.Size = new System.Drawing.Size(162, 22);
            this.cmiAddZone.Text = "Add New Zone...";
            this.cmiAddZone.Click += new System.EventHandler(this.cmiAddZone_Click);
            // 
            // cmiDeleteZone
            // 
            this.cmiDeleteZone.Name = "cmiDeleteZone";
            this.cmiDeleteZone.Size = new System.Drawing.Size(162, 22);
            this.cmiDeleteZone.Text = "Delete Zone";
            this.cmiDeleteZone.Click += new System.EventHandler(this.cmiDelZone_Click);
            // 
            // cmZonePointCopyPaste
            // 
            this.cmZonePointCopyPaste.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmZonePointCopyPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiZonePointCopy,
            this.cmiZonePointPaste});
            this.cmZonePointCopyPaste.Name = "cmZonePointCopyPaste";
            this.cmZonePointCopyPaste.Size = new System.Drawing.Size(145, 48);
            // 
            // cmiZonePointCopy
            // 
            this.cmiZonePointCopy.Name = "cmiZonePointCopy";
            this.cmiZonePointCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cmiZonePointCopy.Size = new System.Drawing.Size(144, 22);
            this.cmiZonePointCopy.Text = "Copy";
            this.cmiZonePointCopy.Click += new System.EventHandler(this.cmiZonePointCopy_Click);
            // 
            // cmiZonePointPaste
            // 
            this.cmiZonePointPaste.Enabled = false;
            this.cmiZonePointPaste.Name = "cmiZonePointPaste";
            this.cmiZonePointPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cmiZonePointPaste.Size = new System.Drawing.Size(144, 22);
            this.cmiZonePointPaste.Text = "Paste";
            this.cmiZonePointPaste.Click += new System.EventHandler(this.cmiZonePointPaste_Click);
            // 
            // cmCOStationCadence
            // 
            this.cmCOStationCadence.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmCOStationCadence.Name = "cmCOStationCadence";
            this.cmCOStationCadence.Size = new System.Drawing.Size(61, 4);
            this.cmCOStationCadence.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmCOStationCadence_ItemClicked);
            // 
            // pnlInputZones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ZoneSplitContainer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlInputZones";
            this.Size = new System.Drawing.Size(702, 402);
            this.Load += new System.EventHandler(this.pnlInputZones_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlInputZones_HelpRequested);
            this.ZoneSplitContainer.Panel1.ResumeLayout(false);
            this.ZoneSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZoneSplitContainer)).EndInit();
            this.ZoneSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpZoneList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpZoneList_Sheet)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbZonePointsFilter.ResumeLayout(false);
            this.gbZonePointsFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpZonePointList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpZonePointList_Sheet1)).EndInit();
            this.cmZone.ResumeLayout(false);
            this.cmZonePointCopyPaste.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer ZoneSplitContainer;
        private FarPoint.Win.Spread.FpSpread fpZoneList;
        private FarPoint.Win.Spread.SheetView fpZoneList_Sheet;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox gbZonePointsFilter;
        private System.Windows.Forms.Label lblSep4;
        private System.Windows.Forms.Label lblSep3;
        private System.Windows.Forms.CheckBox cbZoneUnused;
        private System.Windows.Forms.CheckBox cbZoneModule;
        private System.Windows.Forms.CheckBox cbZoneSysIO;
        private System.Windows.Forms.CheckBox cbZoneSensor;
        private System.Windows.Forms.CheckBox cbPointsInSelZne;
        private System.Windows.Forms.CheckBox cbZoneNotification;
        private System.Windows.Forms.CheckBox cbPointsInOtherZone;
        private System.Windows.Forms.Label lblIPZonePoints;
        private FarPoint.Win.Spread.FpSpread fpZonePointList;
        private FarPoint.Win.Spread.SheetView fpZonePointList_Sheet1;
        private System.Windows.Forms.ContextMenuStrip cmDectChar;
        private System.Windows.Forms.ContextMenuStrip cmSensitivity;
        private System.Windows.Forms.ContextMenuStrip cmStationCadence;
        private System.Windows.Forms.ContextMenuStrip cmLocalZone;
        private System.Windows.Forms.ContextMenuStrip cmZone;
        private System.Windows.Forms.ContextMenuStrip cmZonePointCopyPaste;
        private System.Windows.Forms.ToolStripMenuItem cmiAddZone;
        private System.Windows.Forms.ToolStripMenuItem cmiDeleteZone;
        private System.Windows.Forms.ToolStripMenuItem cmiZonePointCopy;
        private System.Windows.Forms.ToolStripMenuItem cmiZonePointPaste;
        private System.Windows.Forms.ContextMenuStrip cmCOStationCadence;
        private System.Windows.Forms.Button button1;
    }
}
