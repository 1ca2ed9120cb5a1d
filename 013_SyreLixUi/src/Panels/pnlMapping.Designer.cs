using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Ui.Forms;
using System.Diagnostics;
using FarPoint.Win.Spread;
using SyreLix.Lang;
using FarPoint.Win.Spread.CellType;

namespace SyreLix.Ui.Panels
{
    public partial class pnlMapping : UserControl
    {
        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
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
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType13 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType14 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType15 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.lblSeperator = new System.Windows.Forms.Label();
            this.MappingSplitContainer = new System.Windows.Forms.SplitContainer();
            this.pnlMappingInput = new System.Windows.Forms.GroupBox();
            this.radSite = new System.Windows.Forms.RadioButton();
            this.radPanel = new System.Windows.Forms.RadioButton();
            this.radZone = new System.Windows.Forms.RadioButton();
            this.fpCause = new FarPoint.Win.Spread.FpSpread();
            this.cmEvent = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiAddEffect = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiAddEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.cmRemoveEvent = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiMappingWizard = new System.Windows.Forms.ToolStripMenuItem();
            this.fpCause_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.chbViewAll = new System.Windows.Forms.CheckBox();
            this.lblSWMapping = new System.Windows.Forms.Label();
            this.fpEffect = new FarPoint.Win.Spread.FpSpread();
            this.fpZoneEffect = new FarPoint.Win.Spread.SheetView();
            this.fpSystemEffect = new FarPoint.Win.Spread.SheetView();
            this.fpECSEffect = new FarPoint.Win.Spread.SheetView();
            this.fpAdvisoryEffect = new FarPoint.Win.Spread.SheetView();
            this.cmEffect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiRemoveEffect = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDisplayZEvents = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDisplaySEvents = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.fpCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpCause_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpZoneEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpECSEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpAdvisoryEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MappingSplitContainer)).BeginInit();
            this.MappingSplitContainer.Panel1.SuspendLayout();
            this.MappingSplitContainer.Panel2.SuspendLayout();
            this.MappingSplitContainer.SuspendLayout();
            this.pnlMappingInput.SuspendLayout();
            this.cmEvent.SuspendLayout();
            this.cmEffect.SuspendLayout();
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
            enhancedRowHeaderRenderer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            enhancedRowHeaderRenderer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            // lblSeperator
            // 
            this.lblSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSeperator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSeperator.Location = new System.Drawing.Point(0, 31);
            this.lblSeperator.Margin = new System.Windows.Forms.Padding(0);
            this.lblSeperator.Name = "lblSeperator";
            this.lblSeperator.Size = new System.Drawing.Size(823, 1);
            this.lblSeperator.TabIndex = 1;
            // 
            // MappingSplitContainer
            // 
            this.MappingSplitContainer.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.MappingSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MappingSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MappingSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.MappingSplitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.MappingSplitContainer.Name = "MappingSplitContainer";
            // 
            // MappingSplitContainer.Panel1
            // 
            this.MappingSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.MappingSplitContainer.Panel1.Controls.Add(this.pnlMappingInput);
            this.MappingSplitContainer.Panel1.Controls.Add(this.fpCause);
            this.MappingSplitContainer.Panel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MappingSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            // 
            // MappingSplitContainer.Panel2
            // 
            this.MappingSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.MappingSplitContainer.Panel2.Controls.Add(this.chbViewAll);
            this.MappingSplitContainer.Panel2.Controls.Add(this.lblSWMapping);
            this.MappingSplitContainer.Panel2.Controls.Add(this.fpEffect);
            this.MappingSplitContainer.Panel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MappingSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.MappingSplitContainer.Size = new System.Drawing.Size(823, 345);
            this.MappingSplitContainer.SplitterDistance = 211;
            this.MappingSplitContainer.TabIndex = 25;
            this.MappingSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.MappingSplitContainer_SplitterMoved);
            this.MappingSplitContainer.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MappingSplitContainer_HelpRequested);
            // 
            // pnlMappingInput
            // 
            this.pnlMappingInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMappingInput.Controls.Add(this.radSite);
            this.pnlMappingInput.Controls.Add(this.radPanel);
            this.pnlMappingInput.Controls.Add(this.radZone);
            this.pnlMappingInput.Location = new System.Drawing.Point(1, 1);
            this.pnlMappingInput.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMappingInput.Name = "pnlMappingInput";
            this.pnlMappingInput.Padding = new System.Windows.Forms.Padding(0);
            this.pnlMappingInput.Size = new System.Drawing.Size(204, 46);
            this.pnlMappingInput.TabIndex = 5;
            this.pnlMappingInput.TabStop = false;
            this.pnlMappingInput.Text = "Mapping Input";
            // 
            // radSite
            // 
            this.radSite.AutoSize = true;
            this.radSite.Location = new System.Drawing.Point(150, 20);
            this.radSite.Margin = new System.Windows.Forms.Padding(0);
            this.radSite.Name = "radSite";
            this.radSite.Size = new System.Drawing.Size(43, 17);
            this.radSite.TabIndex = 2;
            this.radSite.Text = "Site";
            this.radSite.UseVisualStyleBackColor = true;
            this.radSite.CheckedChanged += new System.EventHandler(this.radMappingType_CheckedChanged);
            // 
            // radPanel
            // 
            this.radPanel.AutoSize = true;
            this.radPanel.Location = new System.Drawing.Point(80, 20);
            this.radPanel.Margin = new System.Windows.Forms.Padding(0);
            this.radPanel.Name = "radPanel";
            this.radPanel.Size = new System.Drawing.Size(52, 17);
            this.radPanel.TabIndex = 1;
            this.radPanel.Text = "Panel";
            this.radPanel.UseVisualStyleBackColor = true;
            this.radPanel.CheckedChanged += new System.EventHandler(this.radMappingType_CheckedChanged);
            // 
            // radZone
            // 
            this.radZone.AutoSize = true;
            this.radZone.Checked = true;
            this.radZone.Location = new System.Drawing.Point(10, 20);
            this.radZone.Margin = new System.Windows.Forms.Padding(0);
            this.radZone.Name = "radZone";
            this.radZone.Size = new System.Drawing.Size(50, 17);
            this.radZone.TabIndex = 0;
            this.radZone.TabStop = true;
            this.radZone.Text = "Zone";
            this.radZone.UseVisualStyleBackColor = true;
            this.radZone.CheckedChanged += new System.EventHandler(this.radMappingType_CheckedChanged);
            // 
            // fpCause
            // 
            this.fpCause.AccessibleDescription = "fpCause, Sheet1";
            this.fpCause.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpCause.BackColor = System.Drawing.SystemColors.Menu;
            this.fpCause.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpCause.CellNoteIndicatorVisible = false;
            this.fpCause.ContextMenuStrip = this.cmEvent;
            this.fpCause.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpCause.Location = new System.Drawing.Point(4, 52);
            this.fpCause.Margin = new System.Windows.Forms.Padding(0);
            this.fpCause.Name = "fpCause";
            this.fpCause.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpCause_Sheet1});
            this.fpCause.Size = new System.Drawing.Size(201, 282);
            this.fpCause.SetActiveViewport(0, -1, -1);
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
            this.fpCause.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpCause.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpCause.TabIndex = 4;
            this.fpCause.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpCause.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpCause.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.fpCause.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.fpCause_SelectionChanged);
            this.fpCause.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpCause_CellClick);
            this.fpCause.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpCause_CellDoubleClick);
            this.fpCause.AutoSortingColumn += new FarPoint.Win.Spread.AutoSortingColumnEventHandler(this.fpCause_AutoSortingColumn);
            this.fpCause.AutoFilteredColumn += new FarPoint.Win.Spread.AutoFilteredColumnEventHandler(fpCause_AutoFilteredColumn);
            this.fpCause.KeyPress += new System.Windows.Forms.KeyPressEventHandler(fpCause_KeyPress);
            // 
            // spreadSkin1
            // 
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
            this.fpCause.Skin = spreadSkin1;
            // 
            // cmEvent
            // 
            this.cmEvent.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmEvent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiAddEffect,
            this.cmiAddEvent,
            this.cmRemoveEvent,
            this.cmiMappingWizard});
            this.cmEvent.Name = "cmCause";
            this.cmEvent.Size = new System.Drawing.Size(246, 70);
            this.cmEvent.Opening += new System.ComponentModel.CancelEventHandler(this.cmEvent_Opening);
            // 
            // cmiAddEffect
            // 
            this.cmiAddEffect.Name = "cmiAddEffect";
            this.cmiAddEffect.Size = new System.Drawing.Size(245, 22);
            this.cmiAddEffect.Text = "Select Group(s) to Map";
            this.cmiAddEffect.Click += new System.EventHandler(this.cmiAddEffect_Click);
            // 
            // cmiAddEvent
            // 
            this.cmiAddEvent.Name = "cmiAddEvent";
            this.cmiAddEvent.Size = new System.Drawing.Size(245, 22);
            this.cmiAddEvent.Text = "Show Zone(s) to Map";
            this.cmiAddEvent.Click += new System.EventHandler(this.cmiAddEvent_Click);
            // 
            // cmRemoveEvent
            // 
            this.cmRemoveEvent.Name = "cmRemoveEvent";
            this.cmRemoveEvent.Size = new System.Drawing.Size(245, 22);
            this.cmRemoveEvent.Text = "Remove Selected Zone Mapping";
            this.cmRemoveEvent.Click += new System.EventHandler(this.cmRemoveEvent_Click);
            // 
            // cmiMappingWizard
            // 
            this.cmiMappingWizard.Name = "cmiMappingWizard";
            this.cmiMappingWizard.Size = new System.Drawing.Size(245, 22);
            this.cmiMappingWizard.Text = "Mapping Wizard";
            this.cmiMappingWizard.Click += new System.EventHandler(this.cmiMappingWizard_Click);
            // 
            // fpCause_Sheet1
            // 
            this.fpCause_Sheet1.Reset();
            this.fpCause_Sheet1.SheetName = "Sheet1";
            this.fpCause_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpCause_Sheet1.ColumnCount = 4;
            this.fpCause_Sheet1.RowCount = 0;
            this.fpCause_Sheet1.ActiveColumnIndex = -1;
            this.fpCause_Sheet1.ActiveRowIndex = -1;
            this.fpCause_Sheet1.AutoGenerateColumns = false;
            this.fpCause_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCause_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Panel";
            this.fpCause_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Zone";
            this.fpCause_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpCause_Sheet1.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpCause_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCause_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpCause_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpCause_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpCause_Sheet1.Columns.Get(0).Locked = true;
            this.fpCause_Sheet1.Columns.Get(0).Tag = "OpgID";
            this.fpCause_Sheet1.Columns.Get(0).Visible = false;
            this.fpCause_Sheet1.Columns.Get(1).AllowAutoSort = true;
            this.fpCause_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpCause_Sheet1.Columns.Get(1).Label = "Panel";
            this.fpCause_Sheet1.Columns.Get(1).Locked = true;
            this.fpCause_Sheet1.Columns.Get(1).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Always;
            this.fpCause_Sheet1.Columns.Get(1).Tag = ColumnPId;
            this.fpCause_Sheet1.Columns.Get(1).Width = 85F;
            this.fpCause_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpCause_Sheet1.Columns.Get(2).Locked = true;
            this.fpCause_Sheet1.Columns.Get(2).Tag = ColumnZId;
            this.fpCause_Sheet1.Columns.Get(2).Visible = false;
            this.fpCause_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpCause_Sheet1.Columns.Get(3).Label = "Zone";
            this.fpCause_Sheet1.Columns.Get(3).Locked = true;
            this.fpCause_Sheet1.Columns.Get(3).Tag = "ZoneName";
            this.fpCause_Sheet1.Columns.Get(3).Width = 98F;
            this.fpCause_Sheet1.DataAutoCellTypes = false;
            this.fpCause_Sheet1.DataAutoHeadings = false;
            this.fpCause_Sheet1.DataAutoSizeColumns = false;
            this.fpCause_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCause_Sheet1.GroupBarBackColor = System.Drawing.Color.WhiteSmoke;
            this.fpCause_Sheet1.GroupBarInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fpCause_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpCause_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpCause_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCause_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpCause_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpCause_Sheet1.RowHeader.Visible = false;
            this.fpCause_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpCause_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.fpCause_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpCause_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpCause_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.fpCause_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Automatic;
            // 
            // chbViewAll
            // 
            this.chbViewAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbViewAll.AutoSize = true;
            this.chbViewAll.Checked = true;
            this.chbViewAll.CheckState = CheckState.Checked;
            this.chbViewAll.Location = new System.Drawing.Point(336, 10);
            this.chbViewAll.Name = "chbViewAll";
            this.chbViewAll.Size = new System.Drawing.Size(266, 17);
            this.chbViewAll.TabIndex = 11;
            this.chbViewAll.Text = "View groups mapped in other Site event categories";
            this.chbViewAll.UseVisualStyleBackColor = true;
            this.chbViewAll.CheckedChanged += new System.EventHandler(this.chbViewAll_CheckedChanged);
            // 
            // lblSWMapping
            // 
            this.lblSWMapping.AutoSize = true;
            this.lblSWMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWMapping.Location = new System.Drawing.Point(3, 3);
            this.lblSWMapping.Margin = new System.Windows.Forms.Padding(0);
            this.lblSWMapping.Name = "lblSWMapping";
            this.lblSWMapping.Size = new System.Drawing.Size(132, 16);
            this.lblSWMapping.TabIndex = 10;
            this.lblSWMapping.Text = "Software Mapping";
            // 
            // fpEffect
            // 
            this.fpEffect.AccessibleDescription = "fpEffect, Fire Events , Row 0, Column 0, ";
            this.fpEffect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpEffect.BackColor = System.Drawing.SystemColors.Control;
            this.fpEffect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpEffect.CellNoteIndicatorVisible = false;
            this.fpEffect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.fpEffect.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpEffect.Location = new System.Drawing.Point(2, 31);
            this.fpEffect.Margin = new System.Windows.Forms.Padding(0);
            this.fpEffect.Name = "fpEffect";
            this.fpEffect.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpZoneEffect,
            this.fpSystemEffect,
            this.fpECSEffect,
            this.fpAdvisoryEffect});
            this.fpEffect.Size = new System.Drawing.Size(599, 302);
            this.fpEffect.ActiveSheetIndex = 1;
            namedStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle5.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle5.Locked = false;
            namedStyle5.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle5.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle6.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle6.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle6.Renderer = enhancedRowHeaderRenderer5;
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
            this.fpEffect.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle5,
            namedStyle6,
            namedStyle7,
            namedStyle8});
            this.fpEffect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpEffect.TabIndex = 9;
            this.fpEffect.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpEffect.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpEffect.TabStripInsertTab = false;
            this.fpEffect.TabStripPlacement = FarPoint.Win.Spread.TabStripPlacement.Bottom;
            this.fpEffect.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpEffect_CellClick);
            this.fpEffect.AutoSortingColumn += new FarPoint.Win.Spread.AutoSortingColumnEventHandler(this.fpEffect_AutoSortingColumn);
            this.fpEffect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(fpEffect_KeyPress);
            // 
            // spreadSkin2
            // 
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
            this.fpEffect.Skin = spreadSkin2;
            // 
            // textCellType1
            // 
            textCellType1.Multiline = true;
            textCellType1.ReadOnly = true;
            textCellType1.WordWrap = true;
            // 
            // textCellType2
            // 
            textCellType2.Multiline = true;
            textCellType2.ReadOnly = true;
            textCellType2.WordWrap = true;
            // 
            // fpZoneEffect
            // 
            this.fpZoneEffect.Reset();
            this.fpZoneEffect.SheetName = "Fire Events ";
            this.fpZoneEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpZoneEffect.ColumnCount = 17;
            this.fpZoneEffect.RowCount = 5;
            this.fpZoneEffect.AutoGenerateColumns = false;
            this.fpZoneEffect.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 0).Value = "OpgId";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 2).Value = "Input Zone";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 4).Value = "Output Group";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 5).Value = "Man Pull";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 6).Value = "Water Flow";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 7).Value = "Det";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 8).Value = "Aux1";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 9).Value = "Aux2";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 10).Value = "Pre Alarm";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 11).Value = "Interlock Alert";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 12).Value = "Interlock Release";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 13).Value = "Super";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 14).Value = "Reserved";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 15).Value = "Reserved";
            this.fpZoneEffect.ColumnHeader.Cells.Get(0, 16).Value = "Panel";
            this.fpZoneEffect.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZoneEffect.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpZoneEffect.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneEffect.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpZoneEffect.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZoneEffect.ColumnHeader.Rows.Get(0).Height = 62F;
            this.fpZoneEffect.Columns.Get(0).Label = "OpgId";
            this.fpZoneEffect.Columns.Get(0).Tag = "OpgId";
            this.fpZoneEffect.Columns.Get(0).Visible = false;
            this.fpZoneEffect.Columns.Get(0).Width = 52F;
            this.fpZoneEffect.Columns.Get(1).Tag = ColumnZId;
            this.fpZoneEffect.Columns.Get(1).Visible = false;
            this.fpZoneEffect.Columns.Get(2).AllowAutoSort = true;
            this.fpZoneEffect.Columns.Get(2).CellType = textCellType1;
            this.fpZoneEffect.Columns.Get(2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpZoneEffect.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneEffect.Columns.Get(2).Label = "Input Zone";
            this.fpZoneEffect.Columns.Get(2).Locked = true;
            this.fpZoneEffect.Columns.Get(2).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Always;
            this.fpZoneEffect.Columns.Get(2).Tag = "ZoneEvent";
            this.fpZoneEffect.Columns.Get(2).Width = 55F;
            this.fpZoneEffect.Columns.Get(3).Tag = "GID";
            this.fpZoneEffect.Columns.Get(3).Visible = false;
            this.fpZoneEffect.Columns.Get(4).AllowAutoFilter = true;
            this.fpZoneEffect.Columns.Get(4).AllowAutoSort = true;
            this.fpZoneEffect.Columns.Get(4).CellType = textCellType2;
            this.fpZoneEffect.Columns.Get(4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpZoneEffect.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpZoneEffect.Columns.Get(4).Label = "Output Group";
            this.fpZoneEffect.Columns.Get(4).Locked = true;
            this.fpZoneEffect.Columns.Get(4).Tag = "ZoneEffect";
            this.fpZoneEffect.Columns.Get(4).Width = 115F;
            this.fpZoneEffect.Columns.Get(5).CellType = textCellType3;
            this.fpZoneEffect.Columns.Get(5).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(5).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(5).Label = "Man Pull";
            this.fpZoneEffect.Columns.Get(5).Locked = true;
            this.fpZoneEffect.Columns.Get(5).Resizable = false;
            this.fpZoneEffect.Columns.Get(5).Tag = "ManPull";
            this.fpZoneEffect.Columns.Get(5).Width = 30F;
            this.fpZoneEffect.Columns.Get(6).CellType = textCellType4;
            this.fpZoneEffect.Columns.Get(6).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(6).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(6).Label = "Water Flow";
            this.fpZoneEffect.Columns.Get(6).Locked = true;
            this.fpZoneEffect.Columns.Get(6).Resizable = false;
            this.fpZoneEffect.Columns.Get(6).Tag = "WaterFlow";
            this.fpZoneEffect.Columns.Get(6).Width = 38F;
            this.fpZoneEffect.Columns.Get(7).CellType = textCellType5;
            this.fpZoneEffect.Columns.Get(7).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(7).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(7).Label = "Det";
            this.fpZoneEffect.Columns.Get(7).Locked = true;
            this.fpZoneEffect.Columns.Get(7).Resizable = false;
            this.fpZoneEffect.Columns.Get(7).Tag = "Det";
            this.fpZoneEffect.Columns.Get(7).VisualStyles = FarPoint.Win.VisualStyles.Automatic;
            this.fpZoneEffect.Columns.Get(7).Width = 26F;
            this.fpZoneEffect.Columns.Get(8).CellType = textCellType6;
            this.fpZoneEffect.Columns.Get(8).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(8).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(8).Label = "Aux1";
            this.fpZoneEffect.Columns.Get(8).Locked = true;
            this.fpZoneEffect.Columns.Get(8).Resizable = false;
            this.fpZoneEffect.Columns.Get(8).Tag = "Aux1";
            this.fpZoneEffect.Columns.Get(8).Width = 28F;
            this.fpZoneEffect.Columns.Get(9).CellType = textCellType7;
            this.fpZoneEffect.Columns.Get(9).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(9).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(9).Label = "Aux2";
            this.fpZoneEffect.Columns.Get(9).Locked = true;
            this.fpZoneEffect.Columns.Get(9).Resizable = false;
            this.fpZoneEffect.Columns.Get(9).Tag = "Aux2";
            this.fpZoneEffect.Columns.Get(9).Width = 28F;
            this.fpZoneEffect.Columns.Get(10).CellType = textCellType8;
            this.fpZoneEffect.Columns.Get(10).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(10).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(10).Label = "Pre Alarm";
            this.fpZoneEffect.Columns.Get(10).Locked = true;
            this.fpZoneEffect.Columns.Get(10).Resizable = false;
            this.fpZoneEffect.Columns.Get(10).Tag = "PreAlarm";
            this.fpZoneEffect.Columns.Get(10).Width = 37F;
            this.fpZoneEffect.Columns.Get(11).CellType = textCellType9;
            this.fpZoneEffect.Columns.Get(11).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(11).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(11).Label = "Interlock Alert";
            this.fpZoneEffect.Columns.Get(11).Locked = true;
            this.fpZoneEffect.Columns.Get(11).Resizable = false;
            this.fpZoneEffect.Columns.Get(11).Tag = "InterlockAlert";
            this.fpZoneEffect.Columns.Get(11).Width = 48F;
            this.fpZoneEffect.Columns.Get(12).CellType = textCellType10;
            this.fpZoneEffect.Columns.Get(12).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(12).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(12).Label = "Interlock Release";
            this.fpZoneEffect.Columns.Get(12).Locked = true;
            this.fpZoneEffect.Columns.Get(12).Resizable = false;
            this.fpZoneEffect.Columns.Get(12).Tag = "InterlockRelease";
            this.fpZoneEffect.Columns.Get(12).Width = 49F;
            this.fpZoneEffect.Columns.Get(13).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(13).Label = "Super";
            this.fpZoneEffect.Columns.Get(13).Locked = true;
            this.fpZoneEffect.Columns.Get(13).Resizable = false;
            this.fpZoneEffect.Columns.Get(13).Tag = "Super";
            this.fpZoneEffect.Columns.Get(13).Width = 30F;
            this.fpZoneEffect.Columns.Get(14).CellType = textCellType11;
            this.fpZoneEffect.Columns.Get(14).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(14).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(14).Label = "Reserved";
            this.fpZoneEffect.Columns.Get(14).Locked = true;
            this.fpZoneEffect.Columns.Get(14).Resizable = false;
            this.fpZoneEffect.Columns.Get(14).Tag = "COAlrm";
            this.fpZoneEffect.Columns.Get(14).Width = 33F;
            this.fpZoneEffect.Columns.Get(15).CellType = textCellType12;
            this.fpZoneEffect.Columns.Get(15).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpZoneEffect.Columns.Get(15).ForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpZoneEffect.Columns.Get(15).Label = "Reserved";
            this.fpZoneEffect.Columns.Get(15).Locked = true;
            this.fpZoneEffect.Columns.Get(15).Resizable = false;
            this.fpZoneEffect.Columns.Get(15).Tag = "COSupr";
            this.fpZoneEffect.Columns.Get(15).Width = 32F;
            this.fpZoneEffect.Columns.Get(16).Label = "Panel";
            this.fpZoneEffect.Columns.Get(16).Tag = ColumnPId;
            this.fpZoneEffect.Columns.Get(16).Visible = false;
            this.fpZoneEffect.DataAutoCellTypes = false;
            this.fpZoneEffect.DataAutoHeadings = false;
            this.fpZoneEffect.DataAutoSizeColumns = false;
            this.fpZoneEffect.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneEffect.RowHeader.Columns.Default.Resizable = false;
            this.fpZoneEffect.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZoneEffect.RowHeader.Columns.Get(0).Width = 31F;
            this.fpZoneEffect.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneEffect.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpZoneEffect.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZoneEffect.RowHeader.Visible = false;
            this.fpZoneEffect.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpZoneEffect.SelectionForeColor = System.Drawing.Color.Black;
            this.fpZoneEffect.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpZoneEffect.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpZoneEffect.VisualStyles = FarPoint.Win.VisualStyles.Automatic;
            this.fpZoneEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpSystemEffect
            // 
            this.fpSystemEffect.Reset();
            this.fpSystemEffect.SheetName = "Fire Events";
            this.fpSystemEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSystemEffect.ColumnCount = 14;
            this.fpSystemEffect.RowCount = 5;
            this.fpSystemEffect.ActiveColumnIndex = 4;
            this.fpSystemEffect.AutoGenerateColumns = false;
            this.fpSystemEffect.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 0).Value = "OpgId";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 2).Value = "System Zone";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 4).Value = "Output Group";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 5).Value = "Gen Alarm";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 6).Value = "Fire Drill";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 7).Value = "Aux1";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 8).Value = "Aux2";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 9).Value = "Gen Super";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 10).Value = "Gen Pre Alarm";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 11).Value = "Reserved";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 12).Value = "Reserved";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 13).Value = "Panel";
            this.fpSystemEffect.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemEffect.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpSystemEffect.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSystemEffect.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpSystemEffect.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemEffect.ColumnHeader.Rows.Get(0).Height = 48F;
            this.fpSystemEffect.Columns.Get(0).Label = "OpgId";
            this.fpSystemEffect.Columns.Get(0).Tag = "OpgId";
            this.fpSystemEffect.Columns.Get(0).Visible = false;
            this.fpSystemEffect.Columns.Get(0).Width = 20F;
            this.fpSystemEffect.Columns.Get(1).Tag = ColumnZId;
            this.fpSystemEffect.Columns.Get(1).Visible = false;
            this.fpSystemEffect.Columns.Get(2).AllowAutoSort = true;
            this.fpSystemEffect.Columns.Get(2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpSystemEffect.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemEffect.Columns.Get(2).Label = "System Zone";
            this.fpSystemEffect.Columns.Get(2).Locked = true;
            this.fpSystemEffect.Columns.Get(2).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Always;
            this.fpSystemEffect.Columns.Get(2).Tag = ColumnSysEvnt;
            this.fpSystemEffect.Columns.Get(3).Locked = true;
            this.fpSystemEffect.Columns.Get(3).Tag = "GID";
            this.fpSystemEffect.Columns.Get(3).Visible = false;
            this.fpSystemEffect.Columns.Get(4).AllowAutoFilter = true;
            this.fpSystemEffect.Columns.Get(4).AllowAutoSort = true;
            this.fpSystemEffect.Columns.Get(4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpSystemEffect.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemEffect.Columns.Get(4).Label = "Output Group";
            this.fpSystemEffect.Columns.Get(4).Locked = true;
            this.fpSystemEffect.Columns.Get(4).Tag = ColumnSysEffect;
            this.fpSystemEffect.Columns.Get(4).Width = 115F;
            this.fpSystemEffect.Columns.Get(5).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(5).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(5).Label = "Gen Alarm";
            this.fpSystemEffect.Columns.Get(5).Locked = true;
            this.fpSystemEffect.Columns.Get(5).Resizable = false;
            this.fpSystemEffect.Columns.Get(5).Tag = "GenAlarm";
            this.fpSystemEffect.Columns.Get(5).Width = 90F;
            this.fpSystemEffect.Columns.Get(6).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(6).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(6).Label = "Fire Drill";
            this.fpSystemEffect.Columns.Get(6).Locked = true;
            this.fpSystemEffect.Columns.Get(6).Resizable = false;
            this.fpSystemEffect.Columns.Get(6).Tag = "FireDrill";
            this.fpSystemEffect.Columns.Get(6).Width = 90F;
            this.fpSystemEffect.Columns.Get(7).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(7).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(7).Label = "Aux1";
            this.fpSystemEffect.Columns.Get(7).Locked = true;
            this.fpSystemEffect.Columns.Get(7).Resizable = false;
            this.fpSystemEffect.Columns.Get(7).Tag = "Aux1";
            this.fpSystemEffect.Columns.Get(7).Width = 90F;
            this.fpSystemEffect.Columns.Get(8).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(8).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(8).Label = "Aux2";
            this.fpSystemEffect.Columns.Get(8).Locked = true;
            this.fpSystemEffect.Columns.Get(8).Resizable = false;
            this.fpSystemEffect.Columns.Get(8).Tag = "Aux2";
            this.fpSystemEffect.Columns.Get(8).Width = 90F;
            this.fpSystemEffect.Columns.Get(9).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(9).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(9).Label = "Gen Super";
            this.fpSystemEffect.Columns.Get(9).Locked = true;
            this.fpSystemEffect.Columns.Get(9).Resizable = false;
            this.fpSystemEffect.Columns.Get(9).Tag = "GenSuper";
            this.fpSystemEffect.Columns.Get(9).Width = 90F;
            this.fpSystemEffect.Columns.Get(10).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(10).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(10).Label = "Gen Pre Alarm";
            this.fpSystemEffect.Columns.Get(10).Locked = true;
            this.fpSystemEffect.Columns.Get(10).Resizable = false;
            this.fpSystemEffect.Columns.Get(10).Tag = "GenPreAlarm";
            this.fpSystemEffect.Columns.Get(10).Width = 90F;
            this.fpSystemEffect.Columns.Get(11).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(11).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(11).Label = "Reserved";
            this.fpSystemEffect.Columns.Get(11).Locked = true;
            this.fpSystemEffect.Columns.Get(11).Resizable = false;
            this.fpSystemEffect.Columns.Get(11).Tag = "GenCOAlarm";
            this.fpSystemEffect.Columns.Get(11).Width = 90F;
            this.fpSystemEffect.Columns.Get(12).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(12).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(12).Label = "Reserved";
            this.fpSystemEffect.Columns.Get(12).Locked = true;
            this.fpSystemEffect.Columns.Get(12).Resizable = false;
            this.fpSystemEffect.Columns.Get(12).Tag = "GenCOSup";
            this.fpSystemEffect.Columns.Get(12).Width = 90F;
            this.fpSystemEffect.Columns.Get(13).Label = "Panel";
            this.fpSystemEffect.Columns.Get(13).Tag = ColumnPId;
            this.fpSystemEffect.Columns.Get(13).Visible = false;
            this.fpSystemEffect.DataAutoCellTypes = false;
            this.fpSystemEffect.DataAutoHeadings = false;
            this.fpSystemEffect.DataAutoSizeColumns = false;
            this.fpSystemEffect.RowHeader.Columns.Default.Resizable = false;
            this.fpSystemEffect.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemEffect.RowHeader.Columns.Get(0).Width = 0F;
            this.fpSystemEffect.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSystemEffect.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpSystemEffect.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemEffect.RowHeader.Visible = false;
            this.fpSystemEffect.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpSystemEffect.SelectionForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpSystemEffect.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpSystemEffect.VisualStyles = FarPoint.Win.VisualStyles.Automatic;
            this.fpSystemEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpECSEffect
            // 
            this.fpECSEffect.Reset();
            this.fpECSEffect.SheetName = "ECS Events";
            this.fpECSEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpECSEffect.ColumnCount = 29;
            this.fpECSEffect.RowCount = 1;
            this.fpECSEffect.ActiveColumnIndex = 4;
            this.fpECSEffect.AutoGenerateColumns = false;
            this.fpECSEffect.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 0).Value = "OpgId";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 2).Value = "System Zone";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 4).Value = "Output Group";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 5).Value = "Gen ECS Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 6).Value = "Gen ECS Supervisory";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 7).Value = "Mic Triggered ECS Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 8).Value = "ECS 1 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 9).Value = "ECS 2 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 10).Value = "ECS 3 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 11).Value = "ECS 4 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 12).Value = "ECS 5 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 13).Value = "ECS 6 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 14).Value = "ECS 7 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 15).Value = "ECS 8 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 16).Value = "Voice Aux In 1 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 17).Value = "Voice Aux In 2 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 18).Value = "Voice Aux In 3 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 19).Value = "Voice Aux In 4 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 20).Value = "Point ECS 1 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 21).Value = "Point ECS 2 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 22).Value = "Point ECS 3 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 23).Value = "Point ECS 4 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 24).Value = "Point ECS 5 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 25).Value = "Point ECS 6 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 26).Value = "Point ECS 7 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 27).Value = "Point ECS 8 Alarm";
            this.fpECSEffect.ColumnHeader.Cells.Get(0, 28).Value = "Panel";
            this.fpECSEffect.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpECSEffect.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpECSEffect.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpECSEffect.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpECSEffect.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpECSEffect.ColumnHeader.Rows.Get(0).Height = 48F;
            this.fpECSEffect.Columns.Get(0).Label = "OpgId";
            this.fpECSEffect.Columns.Get(0).Tag = "OpgId";
            this.fpECSEffect.Columns.Get(0).Visible = false;
            this.fpECSEffect.Columns.Get(0).Width = 43F;
            this.fpECSEffect.Columns.Get(1).Tag = ColumnZId;
            this.fpECSEffect.Columns.Get(1).Visible = false;
            this.fpECSEffect.Columns.Get(2).AllowAutoSort = true;
            this.fpECSEffect.Columns.Get(2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpECSEffect.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpECSEffect.Columns.Get(2).Label = "System Zone";
            this.fpECSEffect.Columns.Get(2).Locked = true;
            this.fpECSEffect.Columns.Get(2).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Always;
            this.fpECSEffect.Columns.Get(2).Tag = ColumnSysEvnt;
            this.fpECSEffect.Columns.Get(3).Locked = true;
            this.fpECSEffect.Columns.Get(3).Tag = "GID";
            this.fpECSEffect.Columns.Get(3).Visible = false;
            this.fpECSEffect.Columns.Get(4).AllowAutoFilter = true;
            this.fpECSEffect.Columns.Get(4).AllowAutoSort = true;
            this.fpECSEffect.Columns.Get(4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpECSEffect.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpECSEffect.Columns.Get(4).Label = "Output Group";
            this.fpECSEffect.Columns.Get(4).Locked = true;
            this.fpECSEffect.Columns.Get(4).Tag = ColumnSysEffect;
            this.fpECSEffect.Columns.Get(4).Width = 115F;
            this.fpECSEffect.Columns.Get(5).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(5).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(5).Label = "Gen ECS Alarm";
            this.fpECSEffect.Columns.Get(5).Locked = true;
            this.fpECSEffect.Columns.Get(5).Resizable = false;
            this.fpECSEffect.Columns.Get(5).Tag = "GenECS";
            this.fpECSEffect.Columns.Get(5).Width = 90F;
            this.fpECSEffect.Columns.Get(6).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(6).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(6).Label = "Gen ECS Supervisory";
            this.fpECSEffect.Columns.Get(6).Locked = true;
            this.fpECSEffect.Columns.Get(6).Resizable = false;
            this.fpECSEffect.Columns.Get(6).Tag = "ECSSup";
            this.fpECSEffect.Columns.Get(6).Width = 90F;
            this.fpECSEffect.Columns.Get(7).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(7).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(7).Label = "Mic Triggered ECS Alarm";
            this.fpECSEffect.Columns.Get(7).Locked = true;
            this.fpECSEffect.Columns.Get(7).Resizable = false;
            this.fpECSEffect.Columns.Get(7).Tag = "ECS0";
            this.fpECSEffect.Columns.Get(7).Width = 90F;
            this.fpECSEffect.Columns.Get(8).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(8).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(8).Label = "ECS 1 Alarm";
            this.fpECSEffect.Columns.Get(8).Locked = true;
            this.fpECSEffect.Columns.Get(8).Resizable = false;
            this.fpECSEffect.Columns.Get(8).Tag = "ECS1";
            this.fpECSEffect.Columns.Get(8).Width = 90F;
            this.fpECSEffect.Columns.Get(9).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(9).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(9).Label = "ECS 2 Alarm";
            this.fpECSEffect.Columns.Get(9).Locked = true;
            this.fpECSEffect.Columns.Get(9).Resizable = false;
            this.fpECSEffect.Columns.Get(9).Tag = "ECS2";
            this.fpECSEffect.Columns.Get(9).Width = 90F;
            this.fpECSEffect.Columns.Get(10).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(10).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(10).Label = "ECS 3 Alarm";
            this.fpECSEffect.Columns.Get(10).Locked = true;
            this.fpECSEffect.Columns.Get(10).Resizable = false;
            this.fpECSEffect.Columns.Get(10).Tag = "ECS3";
            this.fpECSEffect.Columns.Get(10).Width = 90F;
            this.fpECSEffect.Columns.Get(11).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(11).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(11).Label = "ECS 4 Alarm";
            this.fpECSEffect.Columns.Get(11).Locked = true;
            this.fpECSEffect.Columns.Get(11).Resizable = false;
            this.fpECSEffect.Columns.Get(11).Tag = "ECS4";
            this.fpECSEffect.Columns.Get(11).Width = 90F;
            this.fpECSEffect.Columns.Get(12).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(12).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(12).Label = "ECS 5 Alarm";
            this.fpECSEffect.Columns.Get(12).Locked = true;
            this.fpECSEffect.Columns.Get(12).Resizable = false;
            this.fpECSEffect.Columns.Get(12).Tag = "ECS5";
            this.fpECSEffect.Columns.Get(12).Width = 90F;
            this.fpECSEffect.Columns.Get(13).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(13).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(13).Label = "ECS 6 Alarm";
            this.fpECSEffect.Columns.Get(13).Locked = true;
            this.fpECSEffect.Columns.Get(13).Resizable = false;
            this.fpECSEffect.Columns.Get(13).Tag = "ECS6";
            this.fpECSEffect.Columns.Get(13).Width = 90F;
            this.fpECSEffect.Columns.Get(14).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(14).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(14).Label = "ECS 7 Alarm";
            this.fpECSEffect.Columns.Get(14).Locked = true;
            this.fpECSEffect.Columns.Get(14).Resizable = false;
            this.fpECSEffect.Columns.Get(14).Tag = "ECS7";
            this.fpECSEffect.Columns.Get(14).Width = 90F;
            this.fpECSEffect.Columns.Get(15).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(15).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(15).Label = "ECS 8 Alarm";
            this.fpECSEffect.Columns.Get(15).Locked = true;
            this.fpECSEffect.Columns.Get(15).Resizable = false;
            this.fpECSEffect.Columns.Get(15).Tag = "ECS8";
            this.fpECSEffect.Columns.Get(15).Width = 90F;
            this.fpECSEffect.Columns.Get(16).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(16).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(16).Label = "Voice Aux In 1 Alarm";
            this.fpECSEffect.Columns.Get(16).Locked = true;
            this.fpECSEffect.Columns.Get(16).Resizable = false;
            this.fpECSEffect.Columns.Get(16).Tag = "ECSAux1";
            this.fpECSEffect.Columns.Get(16).Width = 90F;
            this.fpECSEffect.Columns.Get(17).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(17).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(17).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(17).Label = "Voice Aux In 2 Alarm";
            this.fpECSEffect.Columns.Get(17).Locked = true;
            this.fpECSEffect.Columns.Get(17).Resizable = false;
            this.fpECSEffect.Columns.Get(17).Tag = "ECSAux2";
            this.fpECSEffect.Columns.Get(17).Width = 90F;
            this.fpECSEffect.Columns.Get(18).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(18).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(18).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(18).Label = "Voice Aux In 3 Alarm";
            this.fpECSEffect.Columns.Get(18).Locked = true;
            this.fpECSEffect.Columns.Get(18).Resizable = false;
            this.fpECSEffect.Columns.Get(18).Tag = "ECSAux3";
            this.fpECSEffect.Columns.Get(18).Width = 90F;
            this.fpECSEffect.Columns.Get(19).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(19).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(19).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(19).Label = "Voice Aux In 4 Alarm";
            this.fpECSEffect.Columns.Get(19).Locked = true;
            this.fpECSEffect.Columns.Get(19).Resizable = false;
            this.fpECSEffect.Columns.Get(19).Tag = "ECSAux4";
            this.fpECSEffect.Columns.Get(19).Width = 90F;
            this.fpECSEffect.Columns.Get(20).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(20).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(20).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(20).Label = "Point ECS 1 Alarm";
            this.fpECSEffect.Columns.Get(20).Locked = true;
            this.fpECSEffect.Columns.Get(20).Resizable = false;
            this.fpECSEffect.Columns.Get(20).Tag = "PntECS1";
            this.fpECSEffect.Columns.Get(20).Width = 90F;
            this.fpECSEffect.Columns.Get(21).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(21).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(21).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(21).Label = "Point ECS 2 Alarm";
            this.fpECSEffect.Columns.Get(21).Locked = true;
            this.fpECSEffect.Columns.Get(21).Resizable = false;
            this.fpECSEffect.Columns.Get(21).Tag = "PntECS2";
            this.fpECSEffect.Columns.Get(21).Width = 90F;
            this.fpECSEffect.Columns.Get(22).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(22).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(22).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(22).Label = "Point ECS 3 Alarm";
            this.fpECSEffect.Columns.Get(22).Locked = true;
            this.fpECSEffect.Columns.Get(22).Resizable = false;
            this.fpECSEffect.Columns.Get(22).Tag = "PntECS3";
            this.fpECSEffect.Columns.Get(22).Width = 90F;
            this.fpECSEffect.Columns.Get(23).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(23).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(23).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(23).Label = "Point ECS 4 Alarm";
            this.fpECSEffect.Columns.Get(23).Locked = true;
            this.fpECSEffect.Columns.Get(23).Resizable = false;
            this.fpECSEffect.Columns.Get(23).Tag = "PntECS4";
            this.fpECSEffect.Columns.Get(23).Width = 90F;
            this.fpECSEffect.Columns.Get(24).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(24).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(24).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(24).Label = "Point ECS 5 Alarm";
            this.fpECSEffect.Columns.Get(24).Locked = true;
            this.fpECSEffect.Columns.Get(24).Resizable = false;
            this.fpECSEffect.Columns.Get(24).Tag = "PntECS5";
            this.fpECSEffect.Columns.Get(24).Width = 90F;
            this.fpECSEffect.Columns.Get(25).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(25).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(25).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(25).Label = "Point ECS 6 Alarm";
            this.fpECSEffect.Columns.Get(25).Locked = true;
            this.fpECSEffect.Columns.Get(25).Resizable = false;
            this.fpECSEffect.Columns.Get(25).Tag = "PntECS6";
            this.fpECSEffect.Columns.Get(25).Width = 90F;
            this.fpECSEffect.Columns.Get(26).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(26).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(26).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(26).Label = "Point ECS 7 Alarm";
            this.fpECSEffect.Columns.Get(26).Locked = true;
            this.fpECSEffect.Columns.Get(26).Resizable = false;
            this.fpECSEffect.Columns.Get(26).Tag = "PntECS7";
            this.fpECSEffect.Columns.Get(26).Width = 90F;
            this.fpECSEffect.Columns.Get(27).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpECSEffect.Columns.Get(27).ForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.Columns.Get(27).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpECSEffect.Columns.Get(27).Label = "Point ECS 8 Alarm";
            this.fpECSEffect.Columns.Get(27).Locked = true;
            this.fpECSEffect.Columns.Get(27).Resizable = false;
            this.fpECSEffect.Columns.Get(27).Tag = "PntECS8";
            this.fpECSEffect.Columns.Get(27).Width = 90F;
            this.fpECSEffect.Columns.Get(28).Label = "Panel";
            this.fpECSEffect.Columns.Get(28).Tag = ColumnPId;
            this.fpECSEffect.Columns.Get(28).Visible = false;
            this.fpECSEffect.DataAutoCellTypes = false;
            this.fpECSEffect.DataAutoHeadings = false;
            this.fpECSEffect.DataAutoSizeColumns = false;
            this.fpECSEffect.RowHeader.Columns.Default.Resizable = false;
            this.fpECSEffect.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpECSEffect.RowHeader.Columns.Get(0).Width = 0F;
            this.fpECSEffect.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpECSEffect.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpECSEffect.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpECSEffect.RowHeader.Visible = false;
            this.fpECSEffect.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpECSEffect.SelectionForeColor = System.Drawing.Color.Black;
            this.fpECSEffect.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpECSEffect.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpECSEffect.VisualStyles = FarPoint.Win.VisualStyles.Automatic;
            this.fpECSEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpAdvisoryEffect
            // 
            this.fpAdvisoryEffect.Reset();
            this.fpAdvisoryEffect.SheetName = "Advisory Events";
            this.fpAdvisoryEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpAdvisoryEffect.ColumnCount = 30;
            this.fpAdvisoryEffect.RowCount = 1;
            this.fpAdvisoryEffect.ActiveColumnIndex = 4;
            this.fpAdvisoryEffect.AutoGenerateColumns = false;
            this.fpAdvisoryEffect.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Numbers;
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 0).Value = "OpgId";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 2).Value = "System Zone";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 4).Value = "Output Group";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 5).Value = "Output Group Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 6).Value = "SBUS Exp Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 7).Value = "SBUS Class A Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 8).Value = "SLC Loop Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 9).Value = "AC Loss Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 10).Value = "Batt Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 11).Value = "Ground Fault Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 12).Value = "Phone Line Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 13).Value = "Report Account Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 14).Value = "Printer Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 15).Value = "Aux Power Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 16).Value = "Sys Switch Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 17).Value = "Gen Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 18).Value = "Site Silenced";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 19).Value = "F1 Key Active";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 20).Value = "F2 Key Active";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 21).Value = "F3 Key Active";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 22).Value = "F4 Key Active";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 23).Value = "Voice Aux Ln 1";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 24).Value = "Voice Aux Ln 2";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 25).Value = "Sys Mic Engaged";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 26).Value = "Trouble";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 27).Value = "Status Point Active";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 28).Value = "BackgroundMusic";
            this.fpAdvisoryEffect.ColumnHeader.Cells.Get(0, 29).Value = "Panel";
            this.fpAdvisoryEffect.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpAdvisoryEffect.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpAdvisoryEffect.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpAdvisoryEffect.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpAdvisoryEffect.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpAdvisoryEffect.ColumnHeader.Rows.Get(0).Height = 48F;
            this.fpAdvisoryEffect.Columns.Get(0).Label = "OpgId";
            this.fpAdvisoryEffect.Columns.Get(0).Tag = "OpgId";
            this.fpAdvisoryEffect.Columns.Get(0).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(0).Width = 43F;
            this.fpAdvisoryEffect.Columns.Get(1).Tag = ColumnZId;
            this.fpAdvisoryEffect.Columns.Get(1).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(2).AllowAutoSort = true;
            this.fpAdvisoryEffect.Columns.Get(2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpAdvisoryEffect.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpAdvisoryEffect.Columns.Get(2).Label = "System Zone";
            this.fpAdvisoryEffect.Columns.Get(2).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(2).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Always;
            this.fpAdvisoryEffect.Columns.Get(2).Tag = ColumnSysEvnt;
            this.fpAdvisoryEffect.Columns.Get(3).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(3).Tag = "GID";
            this.fpAdvisoryEffect.Columns.Get(3).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(4).AllowAutoFilter = true;
            this.fpAdvisoryEffect.Columns.Get(4).AllowAutoSort = true;
            this.fpAdvisoryEffect.Columns.Get(4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpAdvisoryEffect.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpAdvisoryEffect.Columns.Get(4).Label = "Output Group";
            this.fpAdvisoryEffect.Columns.Get(4).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(4).Tag = ColumnSysEffect;
            this.fpAdvisoryEffect.Columns.Get(4).Width = 115F;
            this.fpAdvisoryEffect.Columns.Get(5).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(5).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(5).Label = "Output Group Trouble";
            this.fpAdvisoryEffect.Columns.Get(5).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(5).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(5).Tag = "OpgTrbl";
            this.fpAdvisoryEffect.Columns.Get(5).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(5).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(6).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(6).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(6).Label = "SBUS Exp Trouble";
            this.fpAdvisoryEffect.Columns.Get(6).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(6).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(6).Tag = "SBUSExpTrbl";
            this.fpAdvisoryEffect.Columns.Get(6).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(6).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(7).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(7).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(7).Label = "SBUS Class A Trouble";
            this.fpAdvisoryEffect.Columns.Get(7).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(7).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(7).Tag = "SBUSClsATrbl";
            this.fpAdvisoryEffect.Columns.Get(7).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(7).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(8).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(8).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(8).Label = "SLC Loop Trouble";
            this.fpAdvisoryEffect.Columns.Get(8).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(8).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(8).Tag = "SLCLoopTrbl";
            this.fpAdvisoryEffect.Columns.Get(8).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(8).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(9).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(9).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(9).Label = "AC Loss Trouble";
            this.fpAdvisoryEffect.Columns.Get(9).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(9).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(9).Tag = "ACLossTrbl";
            this.fpAdvisoryEffect.Columns.Get(9).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(9).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(10).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(10).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(10).Label = "Batt Trouble";
            this.fpAdvisoryEffect.Columns.Get(10).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(10).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(10).Tag = "BattTrbl";
            this.fpAdvisoryEffect.Columns.Get(10).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(10).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(11).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(11).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(11).Label = "Ground Fault Trouble";
            this.fpAdvisoryEffect.Columns.Get(11).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(11).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(11).Tag = "GrndFltTrbl";
            this.fpAdvisoryEffect.Columns.Get(11).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(11).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(12).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(12).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(12).Label = "Phone Line Trouble";
            this.fpAdvisoryEffect.Columns.Get(12).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(12).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(12).Tag = "PhLineTrbl";
            this.fpAdvisoryEffect.Columns.Get(12).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(12).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(13).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(13).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(13).Label = "Report Account Trouble";
            this.fpAdvisoryEffect.Columns.Get(13).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(13).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(13).Tag = "RptAcctTrbl";
            this.fpAdvisoryEffect.Columns.Get(13).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(13).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(14).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(14).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(14).Label = "Printer Trouble";
            this.fpAdvisoryEffect.Columns.Get(14).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(14).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(14).Tag = "PrntrTrbl";
            this.fpAdvisoryEffect.Columns.Get(14).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(14).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(15).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(15).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(15).Label = "Aux Power Trouble";
            this.fpAdvisoryEffect.Columns.Get(15).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(15).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(15).Tag = "AuxPwrTrbl";
            this.fpAdvisoryEffect.Columns.Get(15).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(15).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(16).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(16).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(16).Label = "Sys Switch Trouble";
            this.fpAdvisoryEffect.Columns.Get(16).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(16).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(16).Tag = "SysSwtTrbl";
            this.fpAdvisoryEffect.Columns.Get(16).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(16).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(17).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(17).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(17).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(17).Label = "Gen Trouble";
            this.fpAdvisoryEffect.Columns.Get(17).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(17).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(17).Tag = "GenTrbl";
            this.fpAdvisoryEffect.Columns.Get(17).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(17).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(18).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(18).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(18).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(18).Label = "Site Silenced";
            this.fpAdvisoryEffect.Columns.Get(18).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(18).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(18).Tag = "SitSlncd";
            this.fpAdvisoryEffect.Columns.Get(18).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(18).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(19).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(19).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(19).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(19).Label = "F1 Key Active";
            this.fpAdvisoryEffect.Columns.Get(19).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(19).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(19).Tag = "SysF1";
            this.fpAdvisoryEffect.Columns.Get(19).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(19).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(20).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(20).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(20).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(20).Label = "F2 Key Active";
            this.fpAdvisoryEffect.Columns.Get(20).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(20).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(20).Tag = "SysF2";
            this.fpAdvisoryEffect.Columns.Get(20).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(20).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(21).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(21).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(21).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(21).Label = "F3 Key Active";
            this.fpAdvisoryEffect.Columns.Get(21).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(21).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(21).Tag = "SysF3";
            this.fpAdvisoryEffect.Columns.Get(21).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(21).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(22).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(22).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(22).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(22).Label = "F4 Key Active";
            this.fpAdvisoryEffect.Columns.Get(22).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(22).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(22).Tag = "SysF4";
            this.fpAdvisoryEffect.Columns.Get(22).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(22).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(23).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(23).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(23).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(23).Label = "Voice Aux Ln 1";
            this.fpAdvisoryEffect.Columns.Get(23).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(23).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(23).Tag = "SyAuVc1";
            this.fpAdvisoryEffect.Columns.Get(23).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(23).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(24).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(24).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(24).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(24).Label = "Voice Aux Ln 2";
            this.fpAdvisoryEffect.Columns.Get(24).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(24).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(24).Tag = "SyAuVc2";
            this.fpAdvisoryEffect.Columns.Get(24).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(24).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(25).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(25).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(25).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(25).Label = "Sys Mic Engaged";
            this.fpAdvisoryEffect.Columns.Get(25).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(25).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(25).Tag = "SysMic";
            this.fpAdvisoryEffect.Columns.Get(25).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(25).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(26).CellType = textCellType13;
            this.fpAdvisoryEffect.Columns.Get(26).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(26).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(26).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(26).Label = "Trouble";
            this.fpAdvisoryEffect.Columns.Get(26).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(26).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(26).Tag = "Trouble";
            this.fpAdvisoryEffect.Columns.Get(26).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(27).CellType = textCellType14;
            this.fpAdvisoryEffect.Columns.Get(27).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(27).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(27).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(27).Label = "Status Point Active";
            this.fpAdvisoryEffect.Columns.Get(27).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(27).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(27).Tag = "StPntAct";
            this.fpAdvisoryEffect.Columns.Get(27).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(28).CellType = textCellType15;
            this.fpAdvisoryEffect.Columns.Get(28).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpAdvisoryEffect.Columns.Get(28).ForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.Columns.Get(28).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpAdvisoryEffect.Columns.Get(28).Label = "BackgroundMusic";
            this.fpAdvisoryEffect.Columns.Get(28).Locked = true;
            this.fpAdvisoryEffect.Columns.Get(28).Resizable = false;
            this.fpAdvisoryEffect.Columns.Get(28).Tag = "BackgroundMusic";
            this.fpAdvisoryEffect.Columns.Get(28).Visible = false;
            this.fpAdvisoryEffect.Columns.Get(28).Width = 90F;
            this.fpAdvisoryEffect.Columns.Get(29).Label = "Panel";
            this.fpAdvisoryEffect.Columns.Get(29).Tag = ColumnPId;
            this.fpAdvisoryEffect.Columns.Get(29).Visible = false;
            this.fpAdvisoryEffect.DataAutoCellTypes = false;
            this.fpAdvisoryEffect.DataAutoHeadings = false;
            this.fpAdvisoryEffect.DataAutoSizeColumns = false;
            this.fpAdvisoryEffect.RowHeader.Columns.Default.Resizable = false;
            this.fpAdvisoryEffect.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpAdvisoryEffect.RowHeader.Columns.Get(0).Width = 0F;
            this.fpAdvisoryEffect.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpAdvisoryEffect.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpAdvisoryEffect.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpAdvisoryEffect.RowHeader.Visible = false;
            this.fpAdvisoryEffect.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpAdvisoryEffect.SelectionForeColor = System.Drawing.Color.Black;
            this.fpAdvisoryEffect.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpAdvisoryEffect.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpAdvisoryEffect.VisualStyles = FarPoint.Win.VisualStyles.Automatic;
            this.fpAdvisoryEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // cmEffect
            // 
            this.cmEffect.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmEffect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiRemoveEffect,
            this.cmiDisplayZEvents,
            this.cmiDisplaySEvents});
            this.cmEffect.Name = "cmEffect";
            this.cmEffect.Size = new System.Drawing.Size(216, 70);
            // 
            // cmiRemoveEffect
            // 
            this.cmiRemoveEffect.Name = "cmiRemoveEffect";
            this.cmiRemoveEffect.Size = new System.Drawing.Size(215, 22);
            this.cmiRemoveEffect.Text = "Remove Selected Mapping";
            this.cmiRemoveEffect.Click += new System.EventHandler(this.cmiRemoveEffect_Click);
            // 
            // cmiDisplayZEvents
            // 
            this.cmiDisplayZEvents.Name = "cmiDisplayZEvents";
            this.cmiDisplayZEvents.Size = new System.Drawing.Size(215, 22);
            this.cmiDisplayZEvents.Text = "Display All Zone Events";
            this.cmiDisplayZEvents.Visible = false;
            this.cmiDisplayZEvents.Click += new System.EventHandler(this.cmiDisplayZEvents_Click);
            // 
            // cmiDisplaySEvents
            // 
            this.cmiDisplaySEvents.Name = "cmiDisplaySEvents";
            this.cmiDisplaySEvents.Size = new System.Drawing.Size(215, 22);
            this.cmiDisplaySEvents.Text = "Display All System Events";
            this.cmiDisplaySEvents.Visible = false;
            this.cmiDisplaySEvents.Click += new System.EventHandler(this.cmiDisplaySEvents_Click);
            // 
            // pnlMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.MappingSplitContainer);
            this.Controls.Add(this.lblSeperator);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlMapping";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Size = new System.Drawing.Size(823, 350);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlMapping_HelpRequested);
            this.Resize += new System.EventHandler(this.pnlMapping_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.fpCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpCause_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpZoneEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpECSEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpAdvisoryEffect)).EndInit();
            this.MappingSplitContainer.Panel1.ResumeLayout(false);
            this.MappingSplitContainer.Panel2.ResumeLayout(false);
            this.MappingSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MappingSplitContainer)).EndInit();
            this.MappingSplitContainer.ResumeLayout(false);
            this.pnlMappingInput.ResumeLayout(false);
            this.pnlMappingInput.PerformLayout();
            this.cmEvent.ResumeLayout(false);
            this.cmEffect.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
