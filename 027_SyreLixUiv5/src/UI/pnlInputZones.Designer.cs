using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Ui.v5.UI
{
    public class pnlInputZones : System.Windows.Forms.UserControl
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
            this.ZoneSplitContainer.SplitterDistance = 124;
            this.ZoneSplitContainer.TabIndex = 7;
            // 
            // fpZoneList
            // 
            this.fpZoneList.AccessibleDescription = "fpZoneList, Sheet1, Row 0, Column 0, ";
            this.fpZoneList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.fpZoneList.BackColor = System.Drawing.Color.LightGray;
            this.fpZoneList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpZoneList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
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
            this.fpZoneList.Size = new System.Drawing.Size(690, 114);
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
            this.fpZoneList.TabStripRatio = 0.5016611295681062D;
            this.fpZoneList.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.fpZoneList.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.fpZoneList_SelectionChanged);
            this.fpZoneList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpZoneList_CellClick);
            this.fpZoneList.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fpZoneList_HelpRequested);
            this.fpZoneList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpZoneList_KeyPress);
            // 
            // fpZoneList_Sheet
            // 
            this.fpZoneList_Sheet.Reset();
            this.fpZoneList_Sheet.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpZoneList_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpZoneList_Sheet.ColumnCount = 9;
            this.fpZoneList_Sheet.RowCount = 5;
            this.fpZoneList_Sheet.AutoGenerateColumns = false;
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 0).Value = "Zone";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Name";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "Detector Characteristics";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 3).Value = "Day Sens";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 4).Value = "Night Sens";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 5).Value = "Heat Sens";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 6).Value = "Single/Multistation Cadence";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 7).Value = "CO Single/Multistation Cadence";
            this.fpZoneList_Sheet.ColumnHeader.Cells.Get(0, 8).Value = "Local Zone";
            this.fpZoneList_Sheet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZoneList_Sheet.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneList_Sheet.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpZoneList_Sheet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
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
            this.fpZoneList_Sheet.RowHeader.Columns.Default.Resizable = false;
            this.fpZoneList_Sheet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZoneList_Sheet.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZoneList_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpZoneList_Sheet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZoneList_Sheet.RowHeader.Visible = false;
            this.fpZoneList_Sheet.SelectionBackColor = System.Drawing.Color.Black;
            this.fpZoneList_Sheet.SelectionForeColor = System.Drawing.Color.White;
            this.fpZoneList_Sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpZoneList_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpZoneList_Sheet.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gbZonePointsFilter);
            this.panel3.Controls.Add(this.lblIPZonePoints);
            this.panel3.Controls.Add(this.fpZonePointList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(700, 272);
            this.panel3.TabIndex = 2;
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
            this.fpZonePointList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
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
            this.fpZonePointList.Size = new System.Drawing.Size(515, 246);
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
            this.fpZonePointList.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpZonePointList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpZonePointList_CellClick);
            this.fpZonePointList.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fpZonePointList_HelpRequested);
            this.fpZonePointList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpZonePointList_KeyPress);
            // 
            // fpZonePointList_Sheet1
            // 
            this.fpZonePointList_Sheet1.Reset();
            this.fpZonePointList_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpZonePointList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpZonePointList_Sheet1.ColumnCount = 14;
            this.fpZonePointList_Sheet1.RowCount = 5;
            this.fpZonePointList_Sheet1.AutoGenerateColumns = false;
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Point ID";
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Name";
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Type";
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Zone";
            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Group";

            this.fpZonePointList_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "Accessory Options";
            this.fpZonePointList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZonePointList_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZonePointList_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpZonePointList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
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
            this.fpZonePointList_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.fpZonePointList_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpZonePointList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZonePointList_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpZonePointList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpZonePointList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpZonePointList_Sheet1.RowHeader.Visible = false;
            this.fpZonePointList_Sheet1.SelectionBackColor = System.Drawing.Color.Black;
            this.fpZonePointList_Sheet1.SelectionForeColor = System.Drawing.Color.White;
            this.fpZonePointList_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpZonePointList_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpZonePointList_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            // 
            // cmDectChar
            // 
            this.cmDectChar.Name = "cmDectChar";
            this.cmDectChar.Size = new System.Drawing.Size(61, 4);
            this.cmDectChar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmDectChar_ItemClicked);
            // 
            // cmSensitivity
            // 
            this.cmSensitivity.Name = "cmSensitivity";
            this.cmSensitivity.Size = new System.Drawing.Size(61, 4);
            this.cmSensitivity.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmSensitivity_ItemClicked);
            // 
            // cmStationCadence
            // 
            this.cmStationCadence.Name = "cmStationCadence";
            this.cmStationCadence.Size = new System.Drawing.Size(61, 4);
            this.cmStationCadence.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmStationCadence_ItemClicked);
            // 
            // cmLocalZone
            // 
            this.cmLocalZone.Name = "cmLocalZone";
            this.cmLocalZone.Size = new System.Drawing.Size(61, 4);
            this.cmLocalZone.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmLocalZone_ItemClicked);
            // 
            // cmZone
            // 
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
            // cmCOStationCadence
            // 
            this.cmCOStationCadence.Name = "cmCOStationCadence";
            this.cmCOStationCadence.Size = new System.Drawing.Size(153, 26);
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
        private System.Windows.Forms.ToolStripMenuItem cmiAddZone;
        private System.Windows.Forms.ToolStripMenuItem cmiDeleteZone;
        private System.Windows.Forms.ContextMenuStrip cmCOStationCadence;

        private int iZoneID_p;
        private int iNoOfZone_p;
        public bool bIsInitialized_f;
        public bool bFlashScanInUse_F;
        private int iCurrZoneRow_p;
        private SyreLix.Dal.v5.Schemas.dsConfigDefaults objdsConfigDefaults_p;
        private SyreLix.Ui.v5.UserControls.uc6820 ucParent_p;
        private byte byteSelPanelID_p;
        private List<int> lstiSelRow_p;
        private int iSelCol_p;
        private int iSelColCount_p;
        private int iSelRowCount_p;
        private int iRow_p;
        private FarPoint.Win.Spread.Model.CellRange[] acrArr_p;
        private System.Collections.Hashtable htSpreadColWidth_p;
        private float fDx_p;

        private void vSetLastSelectedZone()
        {
            int iSelZoneId = Convert.ToInt16(ucParent_p.htZoneSelections_f[ byteSelPanelID_p ]);
            try
            {
                iCurrZoneRow_p = 0;
                for (int i32Counter = 0; i32Counter < fpZoneList_Sheet.Rows.Count; i32Counter++)
                {
                    int i32ZoneID = Convert.ToInt32(fpZoneList_Sheet.Cells[i32Counter, fpZoneList_Sheet.Columns[ "ZoneID" ].Index].Value);
                    if (i32ZoneID == iSelZoneId)
                    {
                        iCurrZoneRow_p = i32Counter;
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vAddZones()
        {
            int iNoOfZoneAdded = 0;
            Dialogs.frmAddNewZoneRGroup objfrmAddNewZoneRGroup = new Dialogs.frmAddNewZoneRGroup("Zone",false);
            int iMinZoneNumber = (ucParent_p.dsConfiguration_f.Tables[ "Zone" ].Rows.Count - 1);
            objfrmAddNewZoneRGroup.iZRGID_f = iGetNextZoneID();
            if (objfrmAddNewZoneRGroup.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    iZoneID_f = objfrmAddNewZoneRGroup.iZRGID_f;
                    iNoOfZone_f = objfrmAddNewZoneRGroup.iNoOfZoneRGroup_f;
                    objfrmAddNewZoneRGroup.Dispose();
                    iNoOfZoneAdded = ucParent_p.dsConfiguration_f.AddZone(byteSelPanelID_p, iZoneID_f, iNoOfZone_f);
                    if (iNoOfZoneAdded > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ZONEADDED).Replace("%s", iNoOfZoneAdded.ToString()), SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ADDZONE), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        int iMaxZoneNumber = iMinZoneNumber + iNoOfZoneAdded;
                        string strFlashFilter = "[fhdrPid] = " + byteSelPanelID_p + " AND [fhdrDataType] = " + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.ZONE);
                        DataRow[] dfhRow = ucParent_p.dsConfiguration_f.Tables[ "flashHeader" ].Select(strFlashFilter);
                        int iFhdr = -1;
                        if (dfhRow.Length > 0)
                            iFhdr = Convert.ToInt32(dfhRow[ 0 ][ "SKId" ]);
                        for (int iZoneCounter = iMinZoneNumber + 1; iZoneCounter <= iMaxZoneNumber; iZoneCounter++)
                        {
                            object[] fhdr = new object[ ucParent_p.dsConfiguration_f.Tables[ "OpgMapCause" ].Columns.Count ];
                            fhdr[ 0 ] = iFhdr;
                            fhdr[ 1 ] = null;
                            fhdr[ 2 ] = byteSelPanelID_p;
                            fhdr[ 3 ] = ucParent_p.dsConfiguration_f.Tables[ "Zone" ].Rows[ iZoneCounter ][ "number" ];
                            ucParent_p.dsConfiguration_f.Tables[ "OpgMapCause" ].LoadDataRow(fhdr, LoadOption.OverwriteChanges);
                        }
                        ucParent_p.bNWStrutChanged_f = true;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ADDZONEPRBLM), SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ADDZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }
            }
        }

        private void vDeleteZones()
        {
            DialogResult drRes = System.Windows.Forms.MessageBox.Show(
                SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DELZONECONF),
                SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DELZONE),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
                );

            if (drRes == DialogResult.Yes)
            {
                int iSelRow = 0;
                // Deleting zone
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    iSelRow = lstiSelRow_p[i - 1];
                    try
                    {
                        iZoneID_f = Convert.ToInt32(fpZoneList_Sheet.Cells[iSelRow, fpZoneList_Sheet.Columns[ "ZoneID" ].Index].Value);
                        if (!ucParent_p.dsConfiguration_f.ZoneIsReferencedByPoint(byteSelPanelID_p, iZoneID_f))
                        {
                            if (ucParent_p.dsConfiguration_f.DeleteZone(byteSelPanelID_p, iZoneID_f) < 0)
                            {
                                string strZoneExists = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ZONEASSIGNED);
                                strZoneExists = strZoneExists.Replace("%s", iZoneID_f.ToString());
                                System.Windows.Forms.MessageBox.Show(strZoneExists, SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DELZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                ucParent_p.bNWStrutChanged_f = true;
                            }
                        }
                        else
                        {
                            string strZoneAssign = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ZONEASSIGNED);
                            strZoneAssign = strZoneAssign.Replace("%s", iZoneID_f.ToString());
                            System.Windows.Forms.MessageBox.Show(strZoneAssign, SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DELZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                    }
                }
                ucParent_p.htZoneSelections_f[ byteSelPanelID_p ] = fpZoneList_Sheet.Cells[fpZoneList_Sheet.ActiveRow.Index, fpZoneList_Sheet.Columns[ "ZoneID" ].Index].Value;
                vFilterZonePointSpread();
            }
        }

        private int iGetNextZoneID()
        {
            int iLastAssigned = 0;
            int iNextVal = 0;
            int i = 0;
            string sFilter = string.Empty;
            try
            {
                int iSKId = ucParent_p.dsConfiguration_f.FindZoneSKID(byteSelPanelID_p);
                if (iSKId != -1)
                {
                    sFilter = "[SKId] = " + iSKId;
                    DataRow[] dNumber = ucParent_p.dsConfiguration_f.Tables[ "Zone" ].Select(sFilter, "number ASC");
                    iNextVal = Convert.ToInt32(dNumber[ i ][ "number" ]);
                    while (i < dNumber.Length)
                    {
                        iNextVal = Convert.ToInt32(dNumber[ i++ ][ "number" ]);
                        if (iNextVal == iLastAssigned + 1)
                        {
                            iLastAssigned = iNextVal;
                            iZoneID_f = iNextVal + 1;
                        }
                        else
                        {
                            iZoneID_f = iLastAssigned + 1;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return iZoneID_f;
        }

        private string strGetZoneName()
        {
            string strEnterVal = string.Empty;
            try
            {
                strEnterVal = fpZoneList_Sheet.ActiveCell.Value.ToString();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return strEnterVal;
        }

        private void vSetZoneName(string _strEnterVal)
        {
            SyreLix.Ui.v5.Dialogs.frmZoneRGroupName objfrmZoneRGroupName = new Dialogs.frmZoneRGroupName("Zone",ucParent_p.objSharedProp_f.iFlashVersion);
            if (_strEnterVal != null)
            {
                objfrmZoneRGroupName.strName_f = _strEnterVal;
                objfrmZoneRGroupName.bCharEnter_f = true;
            }
            else
            {
                objfrmZoneRGroupName.strName_f = strGetZoneName();
                objfrmZoneRGroupName.bCharEnter_f = false;
            }
            if (objfrmZoneRGroupName.ShowDialog() == DialogResult.OK)
            {
                string strName = objfrmZoneRGroupName.strName_f;
                objfrmZoneRGroupName.Dispose();
                try
                {
                    int iSelRow = 0;
                    for (int i = lstiSelRow_p.Count; i > 0; i--)
                    {
                        iSelRow = lstiSelRow_p[i - 1];
                        fpZoneList_Sheet.Cells[iSelRow, iSelCol_p].Value = strName;
                    }
                    ucParent_p.dsConfiguration_f.AcceptChanges();
                    ucParent_p.bNWStrutChanged_f = true;
                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }
            }
        }

        private void vSetDetCharCellValue(int _iTag)
        {
            try
            {
                bool bSetValue = false;
                if (_iTag == Convert.ToInt32(BrasaNo.DsConfig.eDetectType.INVERSE_INTERLOCK) || _iTag == Convert.ToInt32(BrasaNo.DsConfig.eDetectType.INVERSE_INTERLOCK_LATCHING))
                {
                    DialogResult drRes = MessageBox.Show(
                        SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_INTERLOCKCHANGE),
                        SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MODZONE),
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning
                        );
                    if (drRes == DialogResult.OK)
                    {
                        bSetValue = true;
                    }

                }
                int iSelRow = 0;
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    iSelRow = lstiSelRow_p[i - 1];
                    if (_iTag == Convert.ToInt32(BrasaNo.DsConfig.eDetectType.INVERSE_INTERLOCK) || _iTag == Convert.ToInt32(BrasaNo.DsConfig.eDetectType.INVERSE_INTERLOCK_LATCHING))
                    {
                        if (bSetValue)
                        {
                            fpZoneList_Sheet.Cells[iSelRow, iSelCol_p].Value = _iTag;
                            iZoneID_f = Convert.ToInt32(fpZoneList_Sheet.Cells[iSelRow, fpZoneList_Sheet.Columns[ "ZoneID" ].Index].Value);
                            ucParent_p.dsConfiguration_f.CreateReleasingZoneDefaults(byteSelPanelID_p, iZoneID_f);
                        }
                    }
                    else
                    {
                        fpZoneList_Sheet.Cells[iSelRow, iSelCol_p].Value = _iTag;
                    }
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetSensitivityCellValue(object _objSensVal)
        {
            try
            {
                int iSelRow = 0;
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    iSelRow = lstiSelRow_p[i - 1];
                    fpZoneList_Sheet.Cells[iSelRow, iSelCol_p].Value = _objSensVal;
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetStationCadenceCellValue(object _objCadenceVal)
        {
            try
            {
                int iSelRow = 0;
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    iSelRow = lstiSelRow_p[i - 1];
                    fpZoneList_Sheet.Cells[iSelRow, iSelCol_p].Value = _objCadenceVal;
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void vSetCOStationCadenceCellValue(object _objCOCadenceVal)
        {
            try
            {
                int iSelRow = 0;
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    iSelRow = lstiSelRow_p[i - 1];
                    fpZoneList_Sheet.Cells[iSelRow, iSelCol_p].Value = _objCOCadenceVal;
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetLocalZoneCellValue(string _strLocalZone)
        {
            try
            {
                int iSelRow = 0;
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    iSelRow = lstiSelRow_p[i - 1];
                    fpZoneList_Sheet.Cells[iSelRow, iSelCol_p].Value = _strLocalZone;
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private object objGetHeatSensitivity()
        {
            object objEnterVal = null;
            try
            {
                objEnterVal = fpZoneList_Sheet.ActiveCell.Value;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return objEnterVal;
        }

        private void vSetHeatSensitivity(string _strEnterVal)
        {
            SyreLix.Ui.v5.Dialogs.frmIP objIP_l = new Dialogs.frmIP("Heat Sensitivity");
            objIP_l.bFlashScanInUse_F = ucParent_p.bIsFlashScanInUse();
            if (_strEnterVal != null)
                objIP_l.objIP_f = _strEnterVal;
            else
                objIP_l.objIP_f = objGetHeatSensitivity();
            if (objIP_l.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    object objEnterVal = objIP_l.objIP_f;
                    objIP_l.Dispose();
                    int iSelRow = 0;
                    for (int i = lstiSelRow_p.Count; i > 0; i--)
                    {
                        iSelRow = lstiSelRow_p[i - 1];
                        fpZoneList_Sheet.Cells[iSelRow, iSelCol_p].Value = objEnterVal;
                    }
                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }
            }
        }

        private void vGetZoneSelections()
        {
            acrArr_p = fpZoneList_Sheet.GetSelections();
            try
            {
                if (acrArr_p != null)
                {
                    int iRowCount = 0;
                    int iCounter = 0;
                    lstiSelRow_p = new List<int>();
                    iSelColCount_p = 0;
                    iSelCol_p = 0;
                    int iCol;
                    if (acrArr_p.Length != 0)
                    {
                        iCol = acrArr_p[0].Column;
                        if (acrArr_p.Length == 1 && acrArr_p[0].ColumnCount > 1)
                        {
                            iSelColCount_p = -1;
                            return;
                        }
                        for (iCounter = 0; iCounter < acrArr_p.Length; iCounter++)
                        {
                            if (acrArr_p[iCounter].Column == iCol)
                            {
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
                            iSelCol_p = fpZoneList_Sheet.ActiveColumnIndex;
                            for (iCounter = 0; iCounter < acrArr_p.Length; iCounter++)
                            {
                                iSelRowCount_p = acrArr_p[iCounter].RowCount;
                                iRow_p = acrArr_p[iCounter].Row;
                                if (acrArr_p[iCounter].Row == -1 && acrArr_p[iCounter].RowCount == -1)
                                {
                                    iSelRowCount_p = fpZoneList_Sheet.RowCount;
                                    iRow_p = 0;
                                }
                                for (iRowCount = iRow_p; iRowCount < iRow_p + iSelRowCount_p; iRowCount++)
                                {
                                    lstiSelRow_p.Add(iRowCount);
                                }
                            }
                        }
                        lstiSelRow_p.Sort();
                    }
                    else if ((object)fpZoneList_Sheet.ActiveRow != null)
                    {
                        iSelColCount_p = 1;
                        iSelCol_p = fpZoneList_Sheet.ActiveColumnIndex;
                        lstiSelRow_p.Add(fpZoneList_Sheet.ActiveRowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                iSelColCount_p = 0;
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiAddZone_Click(object sender, EventArgs e)
        {
            try
            {
                if (fpZoneList_Sheet.RowCount != Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.MAX_ZONE))
                {
                    vAddZones();
                }
                else
                {
                    string strMaxMsg = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MAXZONES);
                    strMaxMsg = strMaxMsg.Replace("%s", Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.MAX_ZONE).ToString());
                    System.Windows.Forms.MessageBox.Show(
                        strMaxMsg,
                        SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ADDZONE),
                        MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiDelZone_Click(object sender, EventArgs e)
        {
            vDeleteZones();
        }

        private void cmDectChar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetDetCharCellValue(Convert.ToInt32(e.ClickedItem.Tag));
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmSensitivity_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetSensitivityCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmStationCadence_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetStationCadenceCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void cmCOStationCadence_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetCOStationCadenceCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmLocalZone_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetLocalZoneCellValue(e.ClickedItem.Tag.ToString());
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpZoneList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                fpZoneList.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpZoneList_Sheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpZoneList_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    vGetZoneSelections();
                    if (iSelColCount_p == 1)
                    {
                        switch (fpZoneList_Sheet.Columns[iSelCol_p].Tag.ToString())
                        {
                            case "ZoneID":
                                fpZoneList.ContextMenuStrip = cmZone;
                                break;
                            case "ZoneName":
                                vSetZoneName(null);
                                break;
                            case "DetectionType":
                                fpZoneList.ContextMenuStrip = cmDectChar;
                                break;
                            case "DaySensitivity":
                            case "NightSensitivity":
                                fpZoneList.ContextMenuStrip = cmSensitivity;
                                break;
                            case "HeatSensitivity":
                                vSetHeatSensitivity(null);
                                break;
                            case "StationCadence":
                                fpZoneList.ContextMenuStrip = cmStationCadence;
                                break;
                            case "COStationCadence":
                                fpZoneList.ContextMenuStrip = cmCOStationCadence;
                                break;
                            case "LocalZone":
                                fpZoneList.ContextMenuStrip = cmLocalZone;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpZoneList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpZoneList.ContextMenuStrip = null;
                vGetZoneSelections();
                if (iSelColCount_p == 1)
                {
                    Point pt = PointToClient(Cursor.Position);
                    pt.X = PointToScreen(pt).X;
                    pt.Y = PointToScreen(pt).Y;
                    switch (fpZoneList_Sheet.Columns[iSelCol_p].Tag.ToString())
                    {
                        case "ZoneID":
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpZoneList.ContextMenuStrip = cmZone;
                                cmZone.Show(pt);
                            }
                            break;
                        case "ZoneName":
                            if (Char.IsLetterOrDigit(e.KeyChar))
                            {
                                vSetZoneName(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                vSetZoneName(null);
                            }
                            break;
                        case "DetectionType":
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpZoneList.ContextMenuStrip = cmDectChar;
                                cmDectChar.Show(pt);
                            }
                            break;
                        case "DaySensitivity":
                        case "NightSensitivity":
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpZoneList.ContextMenuStrip = cmSensitivity;
                                cmSensitivity.Show(pt);
                            }
                            break;
                        case "HeatSensitivity":
                            if (Char.IsNumber(e.KeyChar))
                            {
                                vSetHeatSensitivity(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                vSetHeatSensitivity(null);
                            }
                            break;
                        case "StationCadence":
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpZoneList.ContextMenuStrip = cmStationCadence;
                                cmStationCadence.Show(pt);
                            }
                            break;
                        case "COStationCadence":
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpZoneList.ContextMenuStrip = cmCOStationCadence;
                                cmCOStationCadence.Show(pt);
                            }
                            break;
                        case "LocalZone":
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpZoneList.ContextMenuStrip = cmLocalZone;
                                cmLocalZone.Show(pt);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void fpZoneList_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
                ucParent_p.htZoneSelections_f[ byteSelPanelID_p ] = fpZoneList_Sheet.Cells[fpZoneList_Sheet.ActiveRow.Index, fpZoneList_Sheet.Columns[ "ZoneID" ].Index].Value;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetZoneFilters()
        {
            try
            {
                if (ucParent_p.eDeviceProtocol_f == SyreLix.Shared.clsSharedProp.eDeviceProtocol.COM3000)
                {
                    cbZoneModule.Checked = true;
                    cbZoneSensor.Checked = true;
                    cbZoneModule.Enabled = false;
                    cbZoneSensor.Enabled = false;
                }
                else
                {
                    cbZoneModule.Enabled = true;
                    cbZoneSensor.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vFilterZonePointSpread()
        {
            try
            {
                vSetZoneFilters();
                string sFilter = string.Empty;
                bool bVisiblePts = false;
                int iFilterCounter = 0;
                int i = 0;
                int j = 0;

                vGetZoneSelections();
                DataTable dtZonePoints = ucParent_p.dsConfiguration_f.Tables[ "Point" ];
                BindingSource bsZonePoints = new BindingSource();
                bsZonePoints.DataSource = dtZonePoints;
                fpZonePointList_Sheet1.DataSource = bsZonePoints;
                List<int> lstZones = new List<int>();
                for (i = 0; i < lstiSelRow_p.Count; i++)
                {
                    lstZones.Add(Convert.ToInt16(fpZoneList_Sheet.Cells[lstiSelRow_p[i], fpZoneList_Sheet.Columns[ "ZoneID" ].Index].Value));
                }

                sFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] IN ('" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.COM_INPUT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.MODULE_INPUT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.SYSTEM_INPUT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.ARGUMENT_INPUT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.WFT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.CONDITIONAL_INPUT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.COUNTDOWN_INPUT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.COUNT_UP_INPUT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.EVENT_ZONE_RESTORAL) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.SILENCE_TIMEOUT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.PAS_TIMEOUT_SELECT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.VERIFY_PAS_TIMEOUT) + "','" +
                    Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.MAN_PHAS_WALK) + "',";
                sFilter += ")";

                DataRow[] dfhRow = ucParent_p.dsConfiguration_f.Tables[ "flashHeader" ].Select(sFilter);
                if (dfhRow.Length > 0)
                {
                    try
                    {
                        sFilter = "[SKId] IN ( ";
                        iFilterCounter = 0;
                        j = 0;
                        for (; j < dfhRow.Length; j++)
                        {
                            iFilterCounter++;
                            sFilter += "'" + Convert.ToInt32(dfhRow[ j ][ "SKId" ]) + "'";
                            if (iFilterCounter != dfhRow.Length)
                                sFilter += ",";
                        }
                        sFilter += " )";
                        sFilter = sFilter + " AND [visible] = " + true;
                    }
                    catch (Exception ex)
                    {
                        SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                    }
                }

                if (!cbPointsInSelZne.Checked && !cbPointsInOtherZone.Checked)
                {
                    sFilter = sFilter + " AND [zone] Is Null";
                }
                if (cbPointsInSelZne.Checked && !cbPointsInOtherZone.Checked)
                {
                    sFilter = sFilter + " AND [zone] IN (";
                    iFilterCounter = 0;
                    j = 0;
                    for (; j < lstZones.Count; j++)
                    {
                        iFilterCounter++;
                        sFilter += "'" + lstZones[j].ToString() + "'";
                        if (iFilterCounter != lstZones.Count)
                            sFilter += ",";
                    }
                    sFilter = sFilter + ")";
                }
                bsZonePoints.Filter = sFilter;
                if (fpZonePointList_Sheet1.RowCount > 0)
                    fpZonePointList_Sheet1.Rows[0, fpZonePointList_Sheet1.RowCount - 1].Visible = true;
                if (!cbPointsInSelZne.Checked && !cbPointsInOtherZone.Checked)
                {
                    fpZonePointList_Sheet1.Rows[0, fpZonePointList_Sheet1.RowCount - 1].Visible = false;
                    return;
                }
                if (cbPointsInOtherZone.Checked && !cbPointsInSelZne.Checked)
                {
                    j = 0;
                    for (; j < fpZonePointList_Sheet1.RowCount; j++)
                    {
                        iZoneID_f = Convert.ToUInt16(fpZonePointList_Sheet1.Cells[j, fpZonePointList_Sheet1.Columns[ "ZoneID" ].Index].Value);
                        if (!lstZones.Contains(iZoneID_f))
                        {
                            fpZonePointList_Sheet1.Rows[j].Visible = true;
                        }
                        else
                        {
                            fpZonePointList_Sheet1.Rows[j].Visible = false;
                        }
                    }
                }
                j = 0;
                for (; j < fpZonePointList_Sheet1.RowCount; j++)
                {
                    int iSKId = Convert.ToUInt16(fpZonePointList_Sheet1.Cells[j, fpZonePointList_Sheet1.Columns[ "SKId" ].Index].Value);
                    int iNumber = Convert.ToUInt16(fpZonePointList_Sheet1.Cells[j, fpZonePointList_Sheet1.Columns[ "PointID" ].Index].Value);
                    if (fpZonePointList_Sheet1.Rows[j].Visible)
                    {
                        if (ucParent_p.dsConfiguration_f.IsPointAddressable(iSKId))
                        {
                            if (ucParent_p.dsConfiguration_f.IsPointAModule(iNumber))
                            {
                                fpZonePointList_Sheet1.Rows[j].Visible = cbZoneModule.Checked;
                                bVisiblePts = cbZoneModule.Checked;
                            }
                            else if (ucParent_p.dsConfiguration_f.IsPointASensor(iNumber))
                            {
                                fpZonePointList_Sheet1.Rows[j].Visible = cbZoneSensor.Checked;
                                bVisiblePts = cbZoneSensor.Checked;
                            }
                        }
                        if (fpZonePointList_Sheet1.Rows[j].Visible)
                        {
                            if (ucParent_p.bIsPointNotification(iSKId, iNumber))
                            {
                                fpZonePointList_Sheet1.Rows[j].Visible = cbZoneNotification.Checked;
                                bVisiblePts = cbZoneNotification.Checked;
                            }
                            else if (ucParent_p.bIsPointSystemIO(iSKId, iNumber))
                            {
                                fpZonePointList_Sheet1.Rows[j].Visible = cbZoneSysIO.Checked;
                                bVisiblePts = cbZoneSysIO.Checked;
                            }
                        }
                        if (fpZonePointList_Sheet1.Rows[j].Visible)
                        {
                            if (ucParent_p.bIsPointUnused(iSKId, iNumber))
                            {
                                fpZonePointList_Sheet1.Rows[j].Visible = cbZoneUnused.Checked;
                                bVisiblePts = cbZoneUnused.Checked;
                            }
                        }
                    }
                }
                fpZonePointList_Sheet1.AutoSortColumn(fpZonePointList_Sheet1.Columns[ "PointIDDes" ].Index, true, true);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vGetZonePointsSelections()
        {
            acrArr_p = fpZonePointList_Sheet1.GetSelections();
            try
            {
                if (acrArr_p != null)
                {
                    int iRowCount = 0;
                    int iCounter = 0;
                    iSelRowCount_p = 0;
                    int iPt = 0;
                    iSelCol_p = 0;
                    iSelColCount_p = 0;
                    DataTable dtemp = ucParent_p.dsConfiguration_f.Tables[ "point" ].Clone();
                    string sFilter = string.Empty;
                    if (acrArr_p.Length != 0)
                    {
                        int iCol = acrArr_p[0].Column;
                        if (acrArr_p.Length == 1 && acrArr_p[0].ColumnCount > 1)
                        {
                            iSelColCount_p = -1;
                        }
                        for (int iCount = 0; iCount < acrArr_p.Length; iCount++)
                        {
                            if (acrArr_p[iCount].Column == iCol)
                            {
                                iSelColCount_p = 1;
                            }
                            else
                            {
                                iSelColCount_p = -1;
                            }
                        }
                        if (iSelColCount_p == 1)
                        {
                            iSelCol_p = fpZonePointList_Sheet1.ActiveColumnIndex;
                            DataRow[] drArr = new DataRow[ acrArr_p.Length ];

                            for (iCounter = 0; iCounter < acrArr_p.Length; iCounter++)
                            {
                                iSelRowCount_p = acrArr_p[iCounter].RowCount;
                                iRow_p = acrArr_p[iCounter].Row;
                                if (acrArr_p[iCounter].Row == -1 && acrArr_p[iCounter].RowCount == -1)
                                {
                                    iSelRowCount_p = fpZonePointList_Sheet1.RowCount;
                                    iRow_p = 0;
                                }
                                for (iRowCount = iRow_p; iRowCount < iRow_p + iSelRowCount_p; iRowCount++)
                                {
                                    if (fpZonePointList_Sheet1.Rows[iRowCount].Visible)
                                    {
                                        int iSKId = Convert.ToInt32(fpZonePointList_Sheet1.Cells[iRowCount, fpZonePointList_Sheet1.Columns[ "SKId" ].Index].Value);
                                        iPt = Convert.ToInt32(fpZonePointList_Sheet1.Cells[iRowCount, fpZonePointList_Sheet1.Columns[ "PointID" ].Index].Value);
                                        sFilter = "[SKId] = " + iSKId + " AND [number] = " + iPt;
                                        drArr = ucParent_p.dsConfiguration_f.Tables[ "point" ].Select(sFilter);
                                        dtemp.ImportRow(drArr[ 0 ]);
                                    }
                                }
                            }

                            DataView dvtemp = dtemp.DefaultView;
                            iSelRowCount_p = dvtemp.Count;
                            ucParent_p.vSetDataView(dvtemp, iSelRowCount_p);
                        }
                    }
                    else if ((object)fpZonePointList_Sheet1.ActiveRow != null)
                    {
                        iSelColCount_p = 1;
                        iSelCol_p = fpZonePointList_Sheet1.ActiveColumnIndex;
                        iSelRowCount_p = 1;
                        iCounter = fpZonePointList_Sheet1.ActiveRowIndex;
                        int iSKId = Convert.ToInt32(fpZonePointList_Sheet1.Cells[iCounter, fpZonePointList_Sheet1.Columns[ "SKId" ].Index].Value);
                        iPt = Convert.ToInt32(fpZonePointList_Sheet1.Cells[iCounter, fpZonePointList_Sheet1.Columns[ "PointID" ].Index].Value);
                        sFilter = "[SKId] =" + iSKId + " AND [number]=" + iPt;
                        DataRow[] drArr_l1 = ucParent_p.dsConfiguration_f.Tables[ "point" ].Select(sFilter, "number ASC");
                        dtemp.ImportRow(drArr_l1[ 0 ]);
                        DataView dvtemp1 = dtemp.DefaultView;
                        ucParent_p.vSetDataView(dvtemp1, iSelRowCount_p);
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                iSelColCount_p = 0;
            }
        }

        private void cbPointsInSelZne_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbPointsInOtherZone_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneNotification_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneSysIO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneUnused_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneModule_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneSensor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpZonePointList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpZonePointList_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpZonePointList_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                    vGetZonePointsSelections();
                    if (iSelColCount_p == 1)
                    {
                        switch (fpZonePointList_Sheet1.Columns[iSelCol_p].Tag.ToString())
                        {
                            case "Name":
                                ucParent_p.vSetPointName(fpZonePointList_Sheet1.ActiveCell.Value.ToString());
                                break;
                            case "TypeDes":
                                ucParent_p.vSetPointTypeNFunction();
                                vFilterZonePointSpread();
                                break;
                            case "ZoneID":
                                ucParent_p.vSetPointZoneID(-1);
                                break;
                            case "GroupID":
                                ucParent_p.vSetPointGroupID(-1);
                                break;
                            case "AccessoryFunctionDes":
                                ucParent_p.vSetPointAccesoryOptions();
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpZonePointList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                vGetZonePointsSelections();
                if (iSelColCount_p == 1)
                {
                    switch (fpZonePointList_Sheet1.Columns[iSelCol_p].Tag.ToString())
                    {
                        case "Name":
                            if (Char.IsLetterOrDigit(e.KeyChar))
                                ucParent_p.vSetPointName(e.KeyChar.ToString());
                            else if (e.KeyChar == ' ')
                                ucParent_p.vSetPointName(fpZonePointList_Sheet1.ActiveCell.Value.ToString());
                            break;
                        case "TypeDes":
                            if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointTypeNFunction();
                                vFilterZonePointSpread();
                            }
                            break;
                        case "ZoneID":
                            if (Char.IsNumber(e.KeyChar))
                                ucParent_p.vSetPointZoneID(Byte.Parse(e.KeyChar.ToString()));
                            else if (e.KeyChar == ' ')
                                ucParent_p.vSetPointZoneID(-1);
                            break;
                        case "GroupID":
                            if (Char.IsNumber(e.KeyChar))
                                ucParent_p.vSetPointGroupID(Byte.Parse(e.KeyChar.ToString()));
                            else if (e.KeyChar == ' ')
                                ucParent_p.vSetPointGroupID(-1);
                            break;
                        case "AccessoryFunctionDes":
                            if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointAccesoryOptions();
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private System.Windows.Forms.ToolTip tpToolTip_p = new System.Windows.Forms.ToolTip();
        private void vResizeZoneSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;
                float iWidth = 0;
                int iVisibleColunms = 0;
                float fWidth = 0;
                foreach (FarPoint.Win.Spread.Column col in fpZoneList_Sheet.Columns)
                {
                    if (col.Visible)
                        iVisibleColunms++;
                }
                if (fpZoneList.Width >= Convert.ToSingle(htSpreadColWidth_p[ "fpZoneList" ]))
                {
                    fDx_p = fpZoneList.Width / Convert.ToSingle(htSpreadColWidth_p[ "fpZoneList" ]);
                }
                else if (fpZoneList.Width < Convert.ToSingle(htSpreadColWidth_p[ "fpZoneList" ]))
                {
                    fDx_p = fpZoneList.Width / Convert.ToSingle(htSpreadColWidth_p[ "fpZoneList" ]);
                }

                if (fpZoneList.VerticalScrollBar.Size.Width > 0)
                {
                    iWidth = Convert.ToSingle(fpZoneList.VerticalScrollBar.Size.Width) / iVisibleColunms;
                }
                foreach (FarPoint.Win.Spread.Column Col in fpZoneList_Sheet.Columns)
                {
                    if (Col.Visible)
                    {
                        Col.Width = Convert.ToSingle(htSpreadColWidth_p[ Col.Tag.ToString() ]) * fDx_p - iWidth;
                        fWidth = fWidth + Col.Width;
                    }
                }
                if (bFlashScanInUse_F)
                {
                    FarPoint.Win.Spread.Column Col = fpZoneList_Sheet.Columns[ "COStationCadence" ];
                    Col.Width += Convert.ToSingle(fpZoneList.Width - (fpZoneList.VerticalScrollBar.Size.Width + fWidth) - 2);
                }
                else
                {
                    FarPoint.Win.Spread.Column Col = fpZoneList_Sheet.Columns[ "StationCadence" ];
                    Col.Width += Convert.ToSingle(fpZoneList.Width - (fpZoneList.VerticalScrollBar.Size.Width + fWidth) - 2);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void vResizeZoneSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;
                float iWidth = 0;
                float fWidth = 0;
                double fDx = 0;
                int i32Count = 0;
                int iSpreadWidth = 0;
                foreach (FarPoint.Win.Spread.Column Col in fpZoneList_Sheet.Columns)
                {
                    if (Col.Visible)
                    {
                        iWidth = iWidth + fpZoneList_Sheet.Columns[ Col.Index ].Width;
                    }
                }
                iSpreadWidth = fpZoneList.Width;
                if (iWidth <= iSpreadWidth)
                {
                    iSpreadWidth -= fpZoneList.VerticalScrollBar.Size.Width + 3;
                    if (fpZoneList.Width >= iWidth)
                    {
                        fDx = Convert.ToDouble(iSpreadWidth) / Convert.ToDouble(iWidth);
                    }
                    else if (fpZoneList.Width < iWidth)
                    {
                        fDx = Convert.ToDouble(iWidth) / Convert.ToDouble(iSpreadWidth);
                    }
                    foreach (FarPoint.Win.Spread.Column Col in fpZoneList_Sheet.Columns)
                    {
                        if (Col.Visible)
                        {
                            iWidth = Convert.ToSingle(fpZoneList_Sheet.Columns[ Col.Index ].Width * (fDx));
                            fpZoneList_Sheet.Columns[ Col.Index ].Width = iWidth;
                            fWidth += iWidth;
                            i32Count++;
                        }
                    }
                    if (fWidth >= iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column Col in fpZoneList_Sheet.Columns)
                        {
                            if (Col.Visible)
                            {
                                fpZoneList_Sheet.Columns[ Col.Index ].Width -= (fWidth - iSpreadWidth) / i32Count;
                            }
                        }
                    }
                    else if (fWidth < iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column Col in fpZoneList_Sheet.Columns)
                        {
                            if (Col.Visible)
                            {
                                fpZoneList_Sheet.Columns[ Col.Index ].Width += (iSpreadWidth - fWidth) / i32Count;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void vResizeZonePointSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;
                float iWidth = 0;
                int iVisibleColunms = 0;
                float fWidth = 0;
                foreach (FarPoint.Win.Spread.Column col in fpZonePointList_Sheet1.Columns)
                {
                    if (col.Visible)
                        iVisibleColunms++;
                }
                if (fpZonePointList.Width >= Convert.ToSingle(htSpreadColWidth_p[ "fpZonePointList" ]))
                {
                    fDx_p = fpZonePointList.Width / Convert.ToSingle(htSpreadColWidth_p[ "fpZonePointList" ]);
                }
                else if (fpZonePointList.Width < Convert.ToSingle(htSpreadColWidth_p[ "fpZonePointList" ]))
                {
                    fDx_p = fpZonePointList.Width / Convert.ToSingle(htSpreadColWidth_p[ "fpZonePointList" ]);
                }

                if (fpZonePointList.VerticalScrollBar.Size.Width > 0)
                {
                    iWidth = Convert.ToSingle(fpZonePointList.VerticalScrollBar.Size.Width) / iVisibleColunms;
                }
                foreach (FarPoint.Win.Spread.Column Col in fpZonePointList_Sheet1.Columns)
                {
                    if (Col.Visible)
                    {
                        Col.Width = Convert.ToSingle(htSpreadColWidth_p[ "fpZonePointList" + Col.Tag.ToString() ]) * fDx_p - iWidth;
                        fWidth = fWidth + Col.Width;
                    }
                }
                FarPoint.Win.Spread.Column col1 = fpZonePointList_Sheet1.Columns[ "TypeDes" ];
                col1.Width += Convert.ToSingle(fpZonePointList.Width - (fpZonePointList.VerticalScrollBar.Size.Width + fWidth) - 2);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }

        }
        private void vResizeZonePointSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;
                float iWidth = 0;
                float fWidth = 0;
                double fDx = 0;
                int i32Count = 0;
                int iSpreadWidth = 0;

                foreach (FarPoint.Win.Spread.Column Col in fpZonePointList_Sheet1.Columns)
                {
                    if (Col.Visible)
                    {
                        iWidth = iWidth + fpZonePointList_Sheet1.Columns[ Col.Index ].Width;
                    }
                }
                iSpreadWidth = fpZonePointList.Width;
                if (iWidth <= iSpreadWidth)
                {
                    iSpreadWidth -= fpZonePointList.VerticalScrollBar.Size.Width + 3;
                    if (fpZonePointList.Width >= iWidth)
                    {
                        fDx = Convert.ToDouble(iSpreadWidth) / Convert.ToDouble(iWidth);
                    }
                    else if (fpZonePointList.Width < iWidth)
                    {
                        fDx = Convert.ToDouble(iWidth) / Convert.ToDouble(iSpreadWidth);
                    }
                    foreach (FarPoint.Win.Spread.Column Col in fpZonePointList_Sheet1.Columns)
                    {
                        if (Col.Visible)
                        {
                            iWidth = Convert.ToSingle(fpZonePointList_Sheet1.Columns[ Col.Index ].Width * (fDx));
                            fpZonePointList_Sheet1.Columns[ Col.Index ].Width = iWidth;
                            fWidth += iWidth;
                            i32Count++;
                        }
                    }
                    if (fWidth >= iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column Col in fpZonePointList_Sheet1.Columns)
                        {
                            if (Col.Visible)
                            {
                                fpZonePointList_Sheet1.Columns[ Col.Index ].Width -= (fWidth - iSpreadWidth) / i32Count;
                            }
                        }
                    }
                    else if (fWidth < iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column Col in fpZonePointList_Sheet1.Columns)
                        {
                            if (Col.Visible)
                            {
                                fpZonePointList_Sheet1.Columns[ Col.Index ].Width += (iSpreadWidth - fWidth) / i32Count;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void pnlInputZones_Load(object sender, EventArgs e)
        {
            vResizeSpread();
        }
        public int iZoneID_f
        {
            get { return iZoneID_p; }
            set { iZoneID_p = value; }
        }
        public int iNoOfZone_f
        {
            get { return iNoOfZone_p; }
            set { iNoOfZone_p = value; }
        }

        public pnlInputZones()
        {
            InitializeComponent();
            vSetUITextValues();
        }
        public void vSetConfigObject(SyreLix.Dal.v5.Schemas.dsConfigDefaults _dsDefaults, SyreLix.Ui.v5.UserControls.uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;
                objdsConfigDefaults_p = _dsDefaults;
                bFlashScanInUse_F = ucParent_p.bIsFlashScanInUse();
                if (!bFlashScanInUse_F)
                    fpZoneList_Sheet.Columns.Get(7).Visible = false;
                vBindValues();
                vFillContextMenu();
                htSpreadColWidth_p = new System.Collections.Hashtable();
                htSpreadColWidth_p.Add("fpZoneList", fpZoneList.Width);
                htSpreadColWidth_p.Add("ZoneID", fpZoneList_Sheet.Columns[ "ZoneID" ].Width);
                htSpreadColWidth_p.Add("ZoneName", fpZoneList_Sheet.Columns[ "ZoneName" ].Width);
                htSpreadColWidth_p.Add("DetectionType", fpZoneList_Sheet.Columns[ "DetectionType" ].Width);
                htSpreadColWidth_p.Add("DaySensitivity", fpZoneList_Sheet.Columns[ "DaySensitivity" ].Width);
                htSpreadColWidth_p.Add("NightSensitivity", fpZoneList_Sheet.Columns[ "NightSensitivity" ].Width);
                htSpreadColWidth_p.Add("HeatSensitivity", fpZoneList_Sheet.Columns[ "HeatSensitivity" ].Width);
                htSpreadColWidth_p.Add("StationCadence", fpZoneList_Sheet.Columns[ "StationCadence" ].Width);
                htSpreadColWidth_p.Add("COStationCadence", fpZoneList_Sheet.Columns[ "COStationCadence" ].Width);
                htSpreadColWidth_p.Add("LocalZone", fpZoneList_Sheet.Columns[ "LocalZone" ].Width);


                htSpreadColWidth_p.Add("fpZonePointList", fpZonePointList.Width);
                htSpreadColWidth_p.Add("fpZonePointListPointIDDes", fpZonePointList_Sheet1.Columns[ "PointIDDes" ].Width);
                htSpreadColWidth_p.Add("fpZonePointListName", fpZonePointList_Sheet1.Columns[ "Name" ].Width);
                htSpreadColWidth_p.Add("fpZonePointListTypeDes", fpZonePointList_Sheet1.Columns[ "TypeDes" ].Width);
                htSpreadColWidth_p.Add("fpZonePointListZoneID", fpZonePointList_Sheet1.Columns[ "ZoneID" ].Width);
                htSpreadColWidth_p.Add("fpZonePointListGroupID", fpZonePointList_Sheet1.Columns[ "GroupID" ].Width);
                htSpreadColWidth_p.Add("fpZonePointListAccessoryFunctionDes", fpZonePointList_Sheet1.Columns[ "AccessoryFunctionDes" ].Width);
                bIsInitialized_f = true;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        public void vInitObject(SyreLix.Dal.v5.Schemas.dsConfigDefaults _objDefaults)
        {
            try
            {
                objdsConfigDefaults_p = _objDefaults;
                bFlashScanInUse_F = ucParent_p.bIsFlashScanInUse();
                if (!bFlashScanInUse_F)
                    fpZoneList_Sheet.Columns.Get(7).Visible = false;
                else
                    fpZoneList_Sheet.Columns.Get(7).Visible = true;
                vBindStationCadenceValues();
                vReset_Fill_StationCadenceContextMenu();
                vResizeZonePointSpread();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void vBindStationCadenceValues()
        {
            try
            {
                fpZoneList_Sheet.Columns[ "StationCadence" ].DataField = "stationCadence";
                fpZoneList_Sheet.Columns[ "StationCadence" ].CellType = new SyreLix.Ui.v5.Forms.StationCadenceCellType(objdsConfigDefaults_p, bFlashScanInUse_F);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        public void vResizeSpread()
        {
            try
            {
                vResizeZoneSpreadByCurrentWidth();
                vResizeZonePointSpreadByCurrentWidth();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin _spSkin)
        {
            try
            {
                _spSkin.Apply(fpZoneList);
                _spSkin.Apply(fpZonePointList);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        public void vPopulateZonesList(byte _bytePanelID)
        {
            try
            {
                byteSelPanelID_p = _bytePanelID;
                vPopulateZones();
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void vSetUITextValues()
        {
            try
            {
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;

                tpToolTip_p.SetToolTip(this.fpZoneList, SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_RTCLICKCOLTTIP));
                tpToolTip_p.SetToolTip(this.fpZonePointList, SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_RTCLICKCOLTTIP));

                fpZoneList_Sheet.Columns.Get(0).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ZONE);
                fpZoneList_Sheet.Columns.Get(1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_NAME);
                fpZoneList_Sheet.Columns.Get(2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DETCHAR);
                fpZoneList_Sheet.Columns.Get(3).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DAYSENS);
                fpZoneList_Sheet.Columns.Get(4).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_NIGHTSENS);
                fpZoneList_Sheet.Columns.Get(5).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_HEATSENS);
                fpZoneList_Sheet.Columns.Get(6).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_CADENCE);
                fpZoneList_Sheet.Columns.Get(7).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_CO_CADENCE);
                fpZoneList_Sheet.Columns.Get(8).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_LOCALZONE);


                this.gbZonePointsFilter.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SHOWPNT);
                this.cbPointsInOtherZone.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PTSOTHZONE);
                this.cbPointsInSelZne.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PTSSELZONE);
                this.cbZoneModule.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MODULE);
                this.cbZoneSensor.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SENSOR);
                this.cbZoneNotification.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_NOTIFICATION);
                this.cbZoneSysIO.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SYSIO);
                this.cbZoneUnused.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_UNUNSED);
                this.lblIPZonePoints.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_POINTS);


                fpZonePointList_Sheet1.Columns.Get(2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_POINTID);
                fpZonePointList_Sheet1.Columns.Get(3).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_NAME);
                fpZonePointList_Sheet1.Columns.Get(5).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_TYPE);
                fpZonePointList_Sheet1.Columns.Get(7).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ZONE);
                fpZonePointList_Sheet1.Columns.Get(8).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_GROUP);
                fpZonePointList_Sheet1.Columns.Get(13).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ACCOPTIONS);

                this.cmiAddZone.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ADDNEWZONE);
                this.cmiDeleteZone.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DELZONE);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void vBindValues()
        {
            try
            {
                fpZoneList_Sheet.Columns[ "ZoneID" ].DataField = "number";
                fpZoneList_Sheet.Columns[ "ZoneName" ].DataField = "name";
                fpZoneList_Sheet.Columns[ "DetectionType" ].DataField = "detectType";
                fpZoneList_Sheet.Columns[ "DetectionType" ].CellType = new SyreLix.Ui.v5.Forms.DetectionTypeCellType(objdsConfigDefaults_p);
                fpZoneList_Sheet.Columns[ "DaySensitivity" ].DataField = "daySensitivity";
                fpZoneList_Sheet.Columns[ "DaySensitivity" ].CellType = new SyreLix.Ui.v5.Forms.SensitivityCellType(objdsConfigDefaults_p);
                fpZoneList_Sheet.Columns[ "NightSensitivity" ].DataField = "nightSensitivity";
                fpZoneList_Sheet.Columns[ "NightSensitivity" ].CellType = new SyreLix.Ui.v5.Forms.SensitivityCellType(objdsConfigDefaults_p);
                fpZoneList_Sheet.Columns[ "HeatSensitivity" ].DataField = "heatSensitivity";
                fpZoneList_Sheet.Columns[ "StationCadence" ].DataField = "stationCadence";
                fpZoneList_Sheet.Columns[ "StationCadence" ].CellType = new SyreLix.Ui.v5.Forms.StationCadenceCellType(objdsConfigDefaults_p, bFlashScanInUse_F);
                fpZoneList_Sheet.Columns[ "COStationCadence" ].DataField = "COstationCadence";
                fpZoneList_Sheet.Columns[ "COStationCadence" ].CellType = new SyreLix.Ui.v5.Forms.COStationCadenceCellType(objdsConfigDefaults_p);
                fpZoneList_Sheet.Columns[ "LocalZone" ].DataField = "local";
                fpZoneList_Sheet.Columns[ "LocalZone" ].CellType = new SyreLix.Ui.v5.Forms.YesNoCellType(objdsConfigDefaults_p);

                fpZonePointList_Sheet1.Columns[ "SKId" ].DataField = "SKId";
                fpZonePointList_Sheet1.Columns[ "PointID" ].DataField = "number";
                fpZonePointList_Sheet1.Columns[ "Name" ].DataField = "name";
                fpZonePointList_Sheet1.Columns[ "TypeID" ].DataField = "type";
                fpZonePointList_Sheet1.Columns[ "FunctionID" ].DataField = "function";
                fpZonePointList_Sheet1.Columns[ "AccesoryFunction" ].DataField = "accFunction";
                fpZonePointList_Sheet1.Columns[ "SingleStat" ].DataField = "fSingleStat";
                fpZonePointList_Sheet1.Columns[ "MultiStat" ].DataField = "fMultiStat";
                fpZonePointList_Sheet1.Columns[ "Latching" ].DataField = "fLatching";
                fpZonePointList_Sheet1.Columns[ "ZoneID" ].DataField = "zone";
                fpZonePointList_Sheet1.Columns[ "GroupID" ].DataField = "opg";
                fpZonePointList_Sheet1.Columns[ "GroupID" ].CellType = new SyreLix.Ui.v5.Forms.GroupCellType();
                fpZonePointList_Sheet1.Columns[ "PointIDDes" ].DataField = "numberDescription";
                fpZonePointList_Sheet1.Columns[ "TypeDes" ].DataField = "typeDescription";
                fpZonePointList_Sheet1.Columns[ "AccessoryFunctionDes" ].DataField = "accFunctionDescription";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void vFillContextMenu()
        {
            try
            {
                List<string> slInternals = new List<string>();
                List<string> slDisp = new List<string>();

                try
                {
                    objdsConfigDefaults_p.Fill_Detection_Characteristics(ref slInternals, ref slDisp);
                    for (int i = 0; i < slDisp.Count; i++)
                    {
                        string strName = "cmi" + slDisp[ i ];
                        ToolStripMenuItem tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strName;
                        tsMenuItem.Text = slDisp[ i ];
                        tsMenuItem.Tag = slInternals[ i ];
                        cmDectChar.Items.Add(tsMenuItem);
                    }
                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }

                slInternals = new List<string>();
                slDisp = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Sensitivity(ref slInternals, ref slDisp);
                    for (int i = 0; i < slDisp.Count; i++)
                    {
                        string strName = "cmi" + slDisp[ i ];
                        ToolStripMenuItem tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strName;
                        tsMenuItem.Tag = slInternals[ i ];
                        tsMenuItem.Text = slDisp[ i ];
                        cmSensitivity.Items.Add(tsMenuItem);
                    }
                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }
                vReset_Fill_StationCadenceContextMenu();

                slInternals = new List<string>();
                slDisp = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_CO_Station_Cadence(ref slInternals, ref slDisp);
                    for (int i = 0; i < slDisp.Count; i++)
                    {
                        string strName = "cmi" + slDisp[ i ];
                        ToolStripMenuItem tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strName;
                        tsMenuItem.Tag = slInternals[ i ];
                        tsMenuItem.Text = slDisp[ i ];
                        cmCOStationCadence.Items.Add(tsMenuItem);
                    }
                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }

                slInternals = new List<string>();
                slDisp = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Yes_No(ref slInternals, ref slDisp);
                    for (int i = 0; i < slDisp.Count; i++)
                    {
                        string strName = "cmi" + slDisp[ i ];
                        ToolStripMenuItem tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strName;
                        tsMenuItem.Text = slDisp[ i ];
                        tsMenuItem.Tag = slInternals[ i ];
                        cmLocalZone.Items.Add(tsMenuItem);
                    }
                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vReset_Fill_StationCadenceContextMenu()
        {
            cmStationCadence.Items.Clear();
            try
            {
                List<string> slInternals = new List<string>();
                List<string> slDisp = new List<string>();
                if (bFlashScanInUse_F)
                {
                    objdsConfigDefaults_p.Fill_Station_Cadence_IDP(ref slInternals, ref slDisp);
                }
                else
                {
                    objdsConfigDefaults_p.Fill_Station_Cadence(ref slInternals, ref slDisp);
                }

                for (int i = 0; i < slDisp.Count; i++)
                {
                    string strName = "cmi" + slDisp[ i ];
                    ToolStripMenuItem tsMenuItem = new ToolStripMenuItem();
                    tsMenuItem.Name = strName;
                    tsMenuItem.Tag = slInternals[ i ];
                    tsMenuItem.Text = slDisp[ i ];
                    cmStationCadence.Items.Add(tsMenuItem);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }

        }
        private void vPopulateZones()
        {
            try
            {
                string _Filter = string.Empty;
                int iSKId = ucParent_p.dsConfiguration_f.FindZoneSKID(byteSelPanelID_p);
                if (iSKId != -1)
                {
                    _Filter = "[SKId] = " + iSKId;
                    DataTable dtZones = ucParent_p.dsConfiguration_f.Tables[ "Zone" ];
                    BindingSource bsZones = new BindingSource();
                    bsZones.DataSource = dtZones;
                    bsZones.Sort = "number ASC";
                    bsZones.Filter = _Filter;
                    fpZoneList_Sheet.DataSource = bsZones;
                    vSetLastSelectedZone();
                    fpZoneList_Sheet.SetActiveCell(iCurrZoneRow_p, fpZoneList_Sheet.Columns[ "ZoneID" ].Index);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void pnlInputZones_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(Shared.clsSharedProp.eSKSSHelpIds.SKSS_ANSWER_PANEL_INPUT_ZONE);
        }
        private void ShowHelp(Shared.clsSharedProp.eSKSSHelpIds id)
        {
            Shared.clsSharedMethods objShared_l = new Shared.clsSharedMethods();
            string strHelpFile = objShared_l.GetHelpFilePath();
            int iResult = objShared_l.FileExists(strHelpFile);

            if (iResult == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist",
                    "SKSS Help",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
                return;
            }

            Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId,
                    Convert.ToInt32(id).ToString());
        }

        private void fpZonePointList_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(Shared.clsSharedProp.eSKSSHelpIds.SKSS_ZONE_PAGE_POINTS);
        }

        private void fpZoneList_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(Shared.clsSharedProp.eSKSSHelpIds.SKSS_ANSWER_PANEL_INPUT_ZONE);
        }
    }
}
