/*
 * Builds the panel's layout: one scrolling inner panel holding three FarPoint Spread grids (dialer
 * assignment, dialer reporting and receiver configuration), two SIA check boxes, and seven context
 * menus whose click, opening and key events are wired to handlers in the other part of this class.
 * Each grid gets its own copy of the same four named styles and skin. The column Tag strings set
 * here are the keys that the binding, selection and resize code look columns up by, so a changed
 * Tag breaks those lookups.
 */
namespace SyreLix.Ui.v5.Panels
{
    using System;
    partial class pnlDialerConfig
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
            // Only the designer container is disposed here. The context menu strips were created
            // with that container, so they are released with it.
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
            this.checkboxSIALegacyReport = new System.Windows.Forms.CheckBox();
            this.checkboxSIAInPanel = new System.Windows.Forms.CheckBox();
            this.fpReceiverConfiguration = new FarPoint.Win.Spread.FpSpread();
            this.fpReceiverConfiguration_Sheet = new FarPoint.Win.Spread.SheetView();
            this.fpDialerReporting = new FarPoint.Win.Spread.FpSpread();
            this.fpDialerReporting_Sheet1 = new FarPoint.Win.Spread.SheetView();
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
            this.pnlDialer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlDialer.AutoScroll = true;
            this.pnlDialer.BackColor = System.Drawing.SystemColors.Window;
            this.pnlDialer.Controls.Add(this.checkboxSIALegacyReport);
            this.pnlDialer.Controls.Add(this.checkboxSIAInPanel);
            this.pnlDialer.Controls.Add(this.fpReceiverConfiguration);
            this.pnlDialer.Controls.Add(this.fpDialerReporting);
            this.pnlDialer.Controls.Add(this.fpDialerAssignment);
            this.pnlDialer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pnlDialer.Location = new System.Drawing.Point(2, 5);
            this.pnlDialer.Name = "pnlDialer";
            this.pnlDialer.Size = new System.Drawing.Size(871, 472);
            this.pnlDialer.TabIndex = 24;
            this.pnlDialer.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlDialer_HelpRequested);
            // 
            // checkboxSIALegacyReport
            // 
            this.checkboxSIALegacyReport.AutoEllipsis = true;
            this.checkboxSIALegacyReport.Location = new System.Drawing.Point(359, 155);
            this.checkboxSIALegacyReport.Name = "checkboxSIALegacyReport";
            this.checkboxSIALegacyReport.Size = new System.Drawing.Size(350, 19);
            this.checkboxSIALegacyReport.TabIndex = 10;
            this.checkboxSIALegacyReport.Text = "Enable SIA pi Modifier (IFP-1000 SIA Reporting Format)";
            this.checkboxSIALegacyReport.UseVisualStyleBackColor = true;
            this.checkboxSIALegacyReport.CheckedChanged += new System.EventHandler(this.rbSIALegacyReport_CheckedChanged);
            // 
            // checkboxSIAInPanel
            // 
            this.checkboxSIAInPanel.AutoEllipsis = true;
            this.checkboxSIAInPanel.Location = new System.Drawing.Point(359, 129);
            this.checkboxSIAInPanel.Name = "checkboxSIAInPanel";
            this.checkboxSIAInPanel.Size = new System.Drawing.Size(196, 19);
            this.checkboxSIAInPanel.TabIndex = 6;
            this.checkboxSIAInPanel.Text = "Include Panel ID in SIA Reporting";
            this.checkboxSIAInPanel.UseVisualStyleBackColor = true;
            // 
            // fpReceiverConfiguration
            // 
            this.fpReceiverConfiguration.AccessibleDescription = "fpReceiverConfiguration, Sheet1, Row 0, Column 0, ";
            this.fpReceiverConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.fpReceiverConfiguration.BackColor = System.Drawing.Color.White;
            this.fpReceiverConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpReceiverConfiguration.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpReceiverConfiguration.Location = new System.Drawing.Point(345, 11);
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
            this.fpReceiverConfiguration.Size = new System.Drawing.Size(515, 102);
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
            this.fpReceiverConfiguration.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpReceiverConfiguration.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpReceiverConfiguration_CellClick);
            this.fpReceiverConfiguration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpReceiverConfiguration_KeyPress);
            // 
            // fpReceiverConfiguration_Sheet
            // 
            this.fpReceiverConfiguration_Sheet.Reset();
            this.fpReceiverConfiguration_Sheet.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpReceiverConfiguration_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpReceiverConfiguration_Sheet.ColumnCount = 3;
            this.fpReceiverConfiguration_Sheet.RowCount = 4;
            this.fpReceiverConfiguration_Sheet.AllowGroup = true;
            this.fpReceiverConfiguration_Sheet.AutoGenerateColumns = false;
            this.fpReceiverConfiguration_Sheet.Cells.Get(0, 0).Value = "Receiver 1";
            this.fpReceiverConfiguration_Sheet.Cells.Get(1, 0).Value = "Receiver 2";
            this.fpReceiverConfiguration_Sheet.Cells.Get(2, 0).Value = "Receiver 3";
            this.fpReceiverConfiguration_Sheet.Cells.Get(3, 0).Value = "Receiver 4";
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Cells.Get(0, 0).Value = "Receiver";
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Phone Number";
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "Reporting Format";
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpReceiverConfiguration_Sheet.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpReceiverConfiguration_Sheet.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpReceiverConfiguration_Sheet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).Label = "Receiver";
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).Locked = true;
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).Tag = "Receiver";
            this.fpReceiverConfiguration_Sheet.Columns.Get(0).Width = 75F;
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).Label = "Phone Number";
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).Locked = true;
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).Tag = "Phone Number";
            this.fpReceiverConfiguration_Sheet.Columns.Get(1).Width = 175F;
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).Label = "Reporting Format";
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).Locked = true;
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).Tag = "ReportingFormat";
            this.fpReceiverConfiguration_Sheet.Columns.Get(2).Width = 150F;
            this.fpReceiverConfiguration_Sheet.DataAutoCellTypes = false;
            this.fpReceiverConfiguration_Sheet.DataAutoHeadings = false;
            this.fpReceiverConfiguration_Sheet.DataAutoSizeColumns = false;
            this.fpReceiverConfiguration_Sheet.LockForeColor = System.Drawing.Color.Black;
            this.fpReceiverConfiguration_Sheet.RowHeader.Columns.Default.Resizable = false;
            this.fpReceiverConfiguration_Sheet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpReceiverConfiguration_Sheet.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpReceiverConfiguration_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpReceiverConfiguration_Sheet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpReceiverConfiguration_Sheet.RowHeader.Visible = false;
            this.fpReceiverConfiguration_Sheet.SelectionBackColor = System.Drawing.Color.Black;
            this.fpReceiverConfiguration_Sheet.SelectionForeColor = System.Drawing.Color.White;
            this.fpReceiverConfiguration_Sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Range;
            this.fpReceiverConfiguration_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            // 
            // fpDialerReporting
            // 
            this.fpDialerReporting.AccessibleDescription = "fpDialerReporting, Sheet1, Row 0, Column 0, ";
            this.fpDialerReporting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.fpDialerReporting.BackColor = System.Drawing.Color.Black;
            this.fpDialerReporting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpDialerReporting.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDialerReporting.Location = new System.Drawing.Point(7, 204);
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
            this.fpDialerReporting.Size = new System.Drawing.Size(854, 259);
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
            this.fpDialerReporting.TabStripPlacement = FarPoint.Win.Spread.TabStripPlacement.Bottom;
            this.fpDialerReporting.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDialerReporting.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpDialerReporting_CellClick);
            this.fpDialerReporting.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpDialerReporting_KeyPress);
            // 
            // fpDialerReporting_Sheet1
            // 
            this.fpDialerReporting_Sheet1.Reset();
            this.fpDialerReporting_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpDialerReporting_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpDialerReporting_Sheet1.ColumnCount = 11;
            this.fpDialerReporting_Sheet1.ColumnHeader.RowCount = 2;
            this.fpDialerReporting_Sheet1.RowCount = 0;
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
            this.fpDialerReporting_Sheet1.Columns.Get(0).Width = 75F;
            this.fpDialerReporting_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(1).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(1).Tag = "Alarm";
            this.fpDialerReporting_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(2).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(2).Tag = "Supervisory";
            this.fpDialerReporting_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(3).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(3).Tag = "Trouble";
            this.fpDialerReporting_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(4).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(4).Tag = "Primary Accnt No";
            this.fpDialerReporting_Sheet1.Columns.Get(4).Width = 65F;
            this.fpDialerReporting_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(5).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(5).Tag = "Primary Receiver";
            this.fpDialerReporting_Sheet1.Columns.Get(5).Width = 65F;
            this.fpDialerReporting_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(6).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(6).Tag = "PrimaryDialyTest";
            this.fpDialerReporting_Sheet1.Columns.Get(6).Width = 65F;
            this.fpDialerReporting_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(7).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(7).Tag = "Secondary Accnt No";
            this.fpDialerReporting_Sheet1.Columns.Get(7).Width = 65F;
            this.fpDialerReporting_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(8).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(8).Tag = "Secondary Receiver";
            this.fpDialerReporting_Sheet1.Columns.Get(8).Width = 65F;
            this.fpDialerReporting_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(9).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(9).Tag = "SecondaryDialyTest";
            this.fpDialerReporting_Sheet1.Columns.Get(9).Width = 65F;
            this.fpDialerReporting_Sheet1.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerReporting_Sheet1.Columns.Get(10).Locked = true;
            this.fpDialerReporting_Sheet1.Columns.Get(10).Tag = "Report Events By";
            this.fpDialerReporting_Sheet1.Columns.Get(10).Width = 100F;
            this.fpDialerReporting_Sheet1.DataAutoCellTypes = false;
            this.fpDialerReporting_Sheet1.DataAutoHeadings = false;
            this.fpDialerReporting_Sheet1.DataAutoSizeColumns = false;
            this.fpDialerReporting_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpDialerReporting_Sheet1.RowHeader.Visible = false;
            this.fpDialerReporting_Sheet1.SelectionBackColor = System.Drawing.Color.Black;
            this.fpDialerReporting_Sheet1.SelectionForeColor = System.Drawing.Color.White;
            this.fpDialerReporting_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Range;
            this.fpDialerReporting_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpDialerReporting.SetActiveViewport(0, -1, 0);
            // 
            // fpDialerAssignment
            // 
            this.fpDialerAssignment.AccessibleDescription = "fpDialerAssignment, Dialer Assignment";
            this.fpDialerAssignment.BackColor = System.Drawing.Color.White;
            this.fpDialerAssignment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpDialerAssignment.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDialerAssignment.Location = new System.Drawing.Point(7, 8);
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
            this.fpDialerAssignment.Size = new System.Drawing.Size(328, 187);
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
            this.fpDialerAssignment.TabStripPlacement = FarPoint.Win.Spread.TabStripPlacement.Bottom;
            this.fpDialerAssignment.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpDialerAssignment.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpDialerAssignment_CellClick);
            this.fpDialerAssignment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpDialerAssignment_KeyPress);
            // 
            // fpDialerAssignment_Sheet1
            // 
            this.fpDialerAssignment_Sheet1.Reset();
            this.fpDialerAssignment_Sheet1.SheetName = "Dialer Assignment";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpDialerAssignment_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpDialerAssignment_Sheet1.ColumnCount = 3;
            this.fpDialerAssignment_Sheet1.RowCount = 0;
            this.fpDialerAssignment_Sheet1.ActiveRowIndex = -1;
            this.fpDialerAssignment_Sheet1.AutoGenerateColumns = false;
            this.fpDialerAssignment_Sheet1.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpDialerAssignment_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Panel";
            this.fpDialerAssignment_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Panel Dialer";
            this.fpDialerAssignment_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Secondary";
            this.fpDialerAssignment_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpDialerAssignment_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpDialerAssignment_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpDialerAssignment_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpDialerAssignment_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerAssignment_Sheet1.Columns.Get(0).Label = "Panel";
            this.fpDialerAssignment_Sheet1.Columns.Get(0).Locked = true;
            this.fpDialerAssignment_Sheet1.Columns.Get(0).Tag = "Panel #";
            this.fpDialerAssignment_Sheet1.Columns.Get(0).Width = 160F;
            this.fpDialerAssignment_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerAssignment_Sheet1.Columns.Get(1).Label = "Panel Dialer";
            this.fpDialerAssignment_Sheet1.Columns.Get(1).Locked = true;
            this.fpDialerAssignment_Sheet1.Columns.Get(1).Tag = "Primary ";
            this.fpDialerAssignment_Sheet1.Columns.Get(1).Width = 160F;
            this.fpDialerAssignment_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDialerAssignment_Sheet1.Columns.Get(2).Label = "Secondary";
            this.fpDialerAssignment_Sheet1.Columns.Get(2).Locked = true;
            this.fpDialerAssignment_Sheet1.Columns.Get(2).Tag = "Backup";
            this.fpDialerAssignment_Sheet1.Columns.Get(2).Visible = false;
            this.fpDialerAssignment_Sheet1.Columns.Get(2).Width = 90F;
            this.fpDialerAssignment_Sheet1.DataAutoCellTypes = false;
            this.fpDialerAssignment_Sheet1.DataAutoHeadings = false;
            this.fpDialerAssignment_Sheet1.DataAutoSizeColumns = false;
            this.fpDialerAssignment_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.fpDialerAssignment_Sheet1.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpDialerAssignment_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpDialerAssignment_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpDialerAssignment_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpDialerAssignment_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpDialerAssignment_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpDialerAssignment_Sheet1.RowHeader.Visible = false;
            this.fpDialerAssignment_Sheet1.SelectionBackColor = System.Drawing.Color.Black;
            this.fpDialerAssignment_Sheet1.SelectionForeColor = System.Drawing.Color.White;
            this.fpDialerAssignment_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Range;
            this.fpDialerAssignment_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpDialerAssignment.SetActiveViewport(0, -1, 0);
            // 
            // cmDialerYesNo
            // 
            this.cmDialerYesNo.Name = "cmDialerYesNo";
            this.cmDialerYesNo.Size = new System.Drawing.Size(61, 4);
            this.cmDialerYesNo.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmDialerYesNo_ItemClicked);
            // 
            // cmReportEventBy
            // 
            this.cmReportEventBy.Name = "cmReportEventBy";
            this.cmReportEventBy.Size = new System.Drawing.Size(61, 4);
            this.cmReportEventBy.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmReportEventBy_ItemClicked);
            // 
            // cmPrimaryReceiver
            // 
            this.cmPrimaryReceiver.Name = "cmPrimaryReceiver";
            this.cmPrimaryReceiver.Size = new System.Drawing.Size(61, 4);
            this.cmPrimaryReceiver.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmPrimaryReceiver_ItemClicked);
            // 
            // cmSecondaryReceiver
            // 
            this.cmSecondaryReceiver.Name = "cmSecondaryReceiver";
            this.cmSecondaryReceiver.Size = new System.Drawing.Size(61, 4);
            this.cmSecondaryReceiver.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmSecondaryReceiver_ItemClicked);
            // 
            // cmReportingFormat
            // 
            this.cmReportingFormat.Name = "contextMenuStrip1";
            this.cmReportingFormat.Size = new System.Drawing.Size(61, 4);
            this.cmReportingFormat.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmReportingFormat_ItemClicked);
            // 
            // cmDialerAssignment
            // 
            this.cmDialerAssignment.Name = "cmDialerAssignment";
            this.cmDialerAssignment.Size = new System.Drawing.Size(61, 4);
            this.cmDialerAssignment.Opening += new System.ComponentModel.CancelEventHandler(this.cmDialerAssignment_Opening);
            this.cmDialerAssignment.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmDialerAssignment_ItemClicked);
            // 
            // cmDialerReporting
            // 
            this.cmDialerReporting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiAddDialerReport,
            this.cmiDelDialerReport});
            this.cmDialerReporting.Name = "cmDialerReporting";
            this.cmDialerReporting.Size = new System.Drawing.Size(226, 48);
            // 
            // cmiAddDialerReport
            // 
            this.cmiAddDialerReport.Name = "cmiAddDialerReport";
            this.cmiAddDialerReport.Size = new System.Drawing.Size(225, 22);
            this.cmiAddDialerReport.Text = "Add New Reporting Channel";
            this.cmiAddDialerReport.DropDownOpening += new System.EventHandler(this.cmiAddDialerReport_DropDownOpening);
            this.cmiAddDialerReport.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmiAddDialerReport_DropDownItemClicked);
            // 
            // cmiDelDialerReport
            // 
            this.cmiDelDialerReport.Name = "cmiDelDialerReport";
            this.cmiDelDialerReport.Size = new System.Drawing.Size(225, 22);
            this.cmiDelDialerReport.Text = "Delete Reporting Channel";
            this.cmiDelDialerReport.Click += new System.EventHandler(this.cmiDelDialerReport_Click);
            // 
            // pnlDialerConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlDialer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlDialerConfig";
            this.Size = new System.Drawing.Size(876, 480);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlDialerConfig_HelpRequested);
            this.Resize += new System.EventHandler(this.pnlDialerConfig_Resize);
            this.pnlDialer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpReceiverConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpReceiverConfiguration_Sheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerReporting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerReporting_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerAssignment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDialerAssignment_Sheet1)).EndInit();
            this.cmDialerReporting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The inner panel is anchored on all four sides with AutoScroll on, so it grows with the
        /// user control and scrolls when the grids no longer fit.
        /// </summary>
        private System.Windows.Forms.Panel pnlDialer;
        private FarPoint.Win.Spread.FpSpread fpReceiverConfiguration;
        private FarPoint.Win.Spread.SheetView fpReceiverConfiguration_Sheet;
        private FarPoint.Win.Spread.FpSpread fpDialerReporting;
        private FarPoint.Win.Spread.SheetView fpDialerReporting_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpDialerAssignment;
        private FarPoint.Win.Spread.SheetView fpDialerAssignment_Sheet1;
        private System.Windows.Forms.ContextMenuStrip cmDialerYesNo;
        private System.Windows.Forms.ContextMenuStrip cmReportEventBy;
        private System.Windows.Forms.ContextMenuStrip cmPrimaryReceiver;
        private System.Windows.Forms.ContextMenuStrip cmSecondaryReceiver;
        private System.Windows.Forms.ContextMenuStrip cmReportingFormat;
        private System.Windows.Forms.ContextMenuStrip cmDialerAssignment;
        private System.Windows.Forms.ContextMenuStrip cmDialerReporting;
        private System.Windows.Forms.ToolStripMenuItem cmiAddDialerReport;
        private System.Windows.Forms.ToolStripMenuItem cmiDelDialerReport;
        private System.Windows.Forms.CheckBox checkboxSIALegacyReport;
        private System.Windows.Forms.CheckBox checkboxSIAInPanel;

    }
}
