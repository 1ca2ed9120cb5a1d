namespace SyreLix.Ui.v2.UserControls
{
    partial class ucMappingWizardSystemCharacteristics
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
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMappingWizardSystemCharacteristics));
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.lblHeading1 = new System.Windows.Forms.Label();
            this.lblHeading2 = new System.Windows.Forms.Label();
            this.lblHeading3 = new System.Windows.Forms.Label();
            this.pnlContents = new System.Windows.Forms.Panel();
            this.fpEffect = new FarPoint.Win.Spread.FpSpread();
            this.fpSystemEffect = new FarPoint.Win.Spread.SheetView();
            this.pnlContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemEffect)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading1
            // 
            this.lblHeading1.AutoSize = true;
            this.lblHeading1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading1.Location = new System.Drawing.Point(3, 3);
            this.lblHeading1.Name = "lblHeading1";
            this.lblHeading1.Size = new System.Drawing.Size(585, 17);
            this.lblHeading1.TabIndex = 0;
            this.lblHeading1.Text = "Last, you will configure the settings for the System Events displayed which you j" +
                "ust mapped.";
            // 
            // lblHeading2
            // 
            this.lblHeading2.AutoSize = true;
            this.lblHeading2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading2.Location = new System.Drawing.Point(3, 27);
            this.lblHeading2.Name = "lblHeading2";
            this.lblHeading2.Size = new System.Drawing.Size(416, 17);
            this.lblHeading2.TabIndex = 1;
            this.lblHeading2.Text = "To alter the System Event settings, right click on each box below.";
            // 
            // lblHeading3
            // 
            this.lblHeading3.AutoSize = true;
            this.lblHeading3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading3.Location = new System.Drawing.Point(3, 51);
            this.lblHeading3.Name = "lblHeading3";
            this.lblHeading3.Size = new System.Drawing.Size(215, 17);
            this.lblHeading3.TabIndex = 2;
            this.lblHeading3.Text = "Click Next when you are finished.";
            // 
            // pnlContents
            // 
            this.pnlContents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContents.Controls.Add(this.fpEffect);
            this.pnlContents.Location = new System.Drawing.Point(3, 81);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(788, 433);
            this.pnlContents.TabIndex = 3;
            // 
            // fpEffect
            // 
            this.fpEffect.AccessibleDescription = "fpEffect, System Events, Row 0, Column 0, ";
            this.fpEffect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpEffect.BackColor = System.Drawing.SystemColors.Control;
            this.fpEffect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpEffect.CellNoteIndicatorVisible = false;
            this.fpEffect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpEffect.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpEffect.Location = new System.Drawing.Point(3, 3);
            this.fpEffect.Name = "fpEffect";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Renderer = enhancedCornerRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.SystemColors.Window;
            namedStyle4.CellType = generalCellType1;
            namedStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle4.Renderer = generalCellType1;
            this.fpEffect.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpEffect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpEffect.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpEffect.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSystemEffect});
            this.fpEffect.Size = new System.Drawing.Size(782, 389);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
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
            spreadSkin1.RowHeaderDefaultStyle = namedStyle2;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpEffect.Skin = spreadSkin1;
            this.fpEffect.TabIndex = 10;
            this.fpEffect.TabStripInsertTab = false;
            this.fpEffect.TabStripPlacement = FarPoint.Win.Spread.TabStripPlacement.Bottom;
            this.fpEffect.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpEffect.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpEffect_CellClick);
            // 
            // fpSystemEffect
            // 
            this.fpSystemEffect.Reset();
            this.fpSystemEffect.SheetName = "System Events";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSystemEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSystemEffect.ColumnCount = 28;
            this.fpSystemEffect.RowCount = 5;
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
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 11).Value = "Gen TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 12).Value = "Alarm Silenced";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 13).Value = "Pre Alarm Silenced";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 14).Value = "Super Silenced";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 15).Value = "TRBL Silenced";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 16).Value = "OPGroup TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 17).Value = "SBus Exp TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 18).Value = "SBus ClassA TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 19).Value = "SLC Loop TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 20).Value = "ACLoss TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 21).Value = "Batt TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 22).Value = "Grnd Fault TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 23).Value = "Phone Line TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 24).Value = "Reporting  Accnt TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 25).Value = "Printer TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 26).Value = "Aux Power TRBL";
            this.fpSystemEffect.ColumnHeader.Cells.Get(0, 27).Value = "Switch TRBL";
            this.fpSystemEffect.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpSystemEffect.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpSystemEffect.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpSystemEffect.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpSystemEffect.ColumnHeader.Rows.Get(0).Height = 48F;
            this.fpSystemEffect.Columns.Get(0).Label = "OpgId";
            this.fpSystemEffect.Columns.Get(0).Tag = "OpgId";
            this.fpSystemEffect.Columns.Get(0).Visible = false;
            this.fpSystemEffect.Columns.Get(0).Width = 43F;
            this.fpSystemEffect.Columns.Get(1).Tag = "ZID";
            this.fpSystemEffect.Columns.Get(1).Visible = false;
            this.fpSystemEffect.Columns.Get(2).AllowAutoSort = true;
            this.fpSystemEffect.Columns.Get(2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpSystemEffect.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemEffect.Columns.Get(2).Label = "System Zone";
            this.fpSystemEffect.Columns.Get(2).Locked = true;
            this.fpSystemEffect.Columns.Get(2).MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.Always;
            this.fpSystemEffect.Columns.Get(2).Tag = "SysEvnt";
            this.fpSystemEffect.Columns.Get(3).Locked = true;
            this.fpSystemEffect.Columns.Get(3).Tag = "GID";
            this.fpSystemEffect.Columns.Get(3).Visible = false;
            this.fpSystemEffect.Columns.Get(4).AllowAutoFilter = true;
            this.fpSystemEffect.Columns.Get(4).AllowAutoSort = true;
            this.fpSystemEffect.Columns.Get(4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpSystemEffect.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemEffect.Columns.Get(4).Label = "Output Group";
            this.fpSystemEffect.Columns.Get(4).Locked = true;
            this.fpSystemEffect.Columns.Get(4).Tag = "SysEffect";
            this.fpSystemEffect.Columns.Get(4).Width = 120F;
            this.fpSystemEffect.Columns.Get(5).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(5).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(5).Label = "Gen Alarm";
            this.fpSystemEffect.Columns.Get(5).Locked = true;
            this.fpSystemEffect.Columns.Get(5).Resizable = false;
            this.fpSystemEffect.Columns.Get(5).Tag = "GenAlarm";
            this.fpSystemEffect.Columns.Get(5).Width = 38F;
            this.fpSystemEffect.Columns.Get(6).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(6).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(6).Label = "Fire Drill";
            this.fpSystemEffect.Columns.Get(6).Locked = true;
            this.fpSystemEffect.Columns.Get(6).Resizable = false;
            this.fpSystemEffect.Columns.Get(6).Tag = "FireDrill";
            this.fpSystemEffect.Columns.Get(6).Width = 37F;
            this.fpSystemEffect.Columns.Get(7).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(7).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(7).Label = "Aux1";
            this.fpSystemEffect.Columns.Get(7).Locked = true;
            this.fpSystemEffect.Columns.Get(7).Resizable = false;
            this.fpSystemEffect.Columns.Get(7).Tag = "Aux1";
            this.fpSystemEffect.Columns.Get(7).Width = 37F;
            this.fpSystemEffect.Columns.Get(8).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(8).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(8).Label = "Aux2";
            this.fpSystemEffect.Columns.Get(8).Locked = true;
            this.fpSystemEffect.Columns.Get(8).Resizable = false;
            this.fpSystemEffect.Columns.Get(8).Tag = "Aux2";
            this.fpSystemEffect.Columns.Get(8).Width = 37F;
            this.fpSystemEffect.Columns.Get(9).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(9).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(9).Label = "Gen Super";
            this.fpSystemEffect.Columns.Get(9).Locked = true;
            this.fpSystemEffect.Columns.Get(9).Resizable = false;
            this.fpSystemEffect.Columns.Get(9).Tag = "GenSuper";
            this.fpSystemEffect.Columns.Get(9).Width = 42F;
            this.fpSystemEffect.Columns.Get(10).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(10).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(10).Label = "Gen Pre Alarm";
            this.fpSystemEffect.Columns.Get(10).Locked = true;
            this.fpSystemEffect.Columns.Get(10).Resizable = false;
            this.fpSystemEffect.Columns.Get(10).Tag = "GenPreAlarm";
            this.fpSystemEffect.Columns.Get(10).Width = 45F;
            this.fpSystemEffect.Columns.Get(11).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(11).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(11).Label = "Gen TRBL";
            this.fpSystemEffect.Columns.Get(11).Locked = true;
            this.fpSystemEffect.Columns.Get(11).Resizable = false;
            this.fpSystemEffect.Columns.Get(11).Tag = "GenTRBL";
            this.fpSystemEffect.Columns.Get(11).Width = 48F;
            this.fpSystemEffect.Columns.Get(12).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(12).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(12).Label = "Alarm Silenced";
            this.fpSystemEffect.Columns.Get(12).Locked = true;
            this.fpSystemEffect.Columns.Get(12).Resizable = false;
            this.fpSystemEffect.Columns.Get(12).Tag = "AlarmSilenced";
            this.fpSystemEffect.Columns.Get(12).Width = 52F;
            this.fpSystemEffect.Columns.Get(13).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(13).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(13).Label = "Pre Alarm Silenced";
            this.fpSystemEffect.Columns.Get(13).Locked = true;
            this.fpSystemEffect.Columns.Get(13).Resizable = false;
            this.fpSystemEffect.Columns.Get(13).Tag = "PreAlarmSilenced";
            this.fpSystemEffect.Columns.Get(13).Width = 52F;
            this.fpSystemEffect.Columns.Get(14).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(14).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(14).Label = "Super Silenced";
            this.fpSystemEffect.Columns.Get(14).Locked = true;
            this.fpSystemEffect.Columns.Get(14).Resizable = false;
            this.fpSystemEffect.Columns.Get(14).Tag = "SuperSilenced";
            this.fpSystemEffect.Columns.Get(14).Width = 52F;
            this.fpSystemEffect.Columns.Get(15).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(15).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(15).Label = "TRBL Silenced";
            this.fpSystemEffect.Columns.Get(15).Locked = true;
            this.fpSystemEffect.Columns.Get(15).Resizable = false;
            this.fpSystemEffect.Columns.Get(15).Tag = "TRBLSilenced";
            this.fpSystemEffect.Columns.Get(15).Width = 52F;
            this.fpSystemEffect.Columns.Get(16).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(16).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(16).Label = "OPGroup TRBL";
            this.fpSystemEffect.Columns.Get(16).Locked = true;
            this.fpSystemEffect.Columns.Get(16).Resizable = false;
            this.fpSystemEffect.Columns.Get(16).Tag = "OPGroupTRBL";
            this.fpSystemEffect.Columns.Get(16).Width = 54F;
            this.fpSystemEffect.Columns.Get(17).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(17).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(17).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(17).Label = "SBus Exp TRBL";
            this.fpSystemEffect.Columns.Get(17).Locked = true;
            this.fpSystemEffect.Columns.Get(17).Resizable = false;
            this.fpSystemEffect.Columns.Get(17).Tag = "SBusExpTRBL";
            this.fpSystemEffect.Columns.Get(17).Width = 42F;
            this.fpSystemEffect.Columns.Get(18).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(18).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(18).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(18).Label = "SBus ClassA TRBL";
            this.fpSystemEffect.Columns.Get(18).Locked = true;
            this.fpSystemEffect.Columns.Get(18).Resizable = false;
            this.fpSystemEffect.Columns.Get(18).Tag = "SBusClassATRBL";
            this.fpSystemEffect.Columns.Get(18).Width = 44F;
            this.fpSystemEffect.Columns.Get(19).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(19).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(19).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(19).Label = "SLC Loop TRBL";
            this.fpSystemEffect.Columns.Get(19).Locked = true;
            this.fpSystemEffect.Columns.Get(19).Resizable = false;
            this.fpSystemEffect.Columns.Get(19).Tag = "SLCLoopTRBL";
            this.fpSystemEffect.Columns.Get(19).Width = 44F;
            this.fpSystemEffect.Columns.Get(20).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(20).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(20).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(20).Label = "ACLoss TRBL";
            this.fpSystemEffect.Columns.Get(20).Locked = true;
            this.fpSystemEffect.Columns.Get(20).Resizable = false;
            this.fpSystemEffect.Columns.Get(20).Tag = "ACLossTRBL";
            this.fpSystemEffect.Columns.Get(20).Width = 47F;
            this.fpSystemEffect.Columns.Get(21).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(21).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(21).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(21).Label = "Batt TRBL";
            this.fpSystemEffect.Columns.Get(21).Locked = true;
            this.fpSystemEffect.Columns.Get(21).Resizable = false;
            this.fpSystemEffect.Columns.Get(21).Tag = "BattTRBL";
            this.fpSystemEffect.Columns.Get(21).Width = 46F;
            this.fpSystemEffect.Columns.Get(22).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(22).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(22).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(22).Label = "Grnd Fault TRBL";
            this.fpSystemEffect.Columns.Get(22).Locked = true;
            this.fpSystemEffect.Columns.Get(22).Resizable = false;
            this.fpSystemEffect.Columns.Get(22).Tag = "GrndFaultTRBL";
            this.fpSystemEffect.Columns.Get(22).Width = 49F;
            this.fpSystemEffect.Columns.Get(23).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(23).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(23).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(23).Label = "Phone Line TRBL";
            this.fpSystemEffect.Columns.Get(23).Locked = true;
            this.fpSystemEffect.Columns.Get(23).Resizable = false;
            this.fpSystemEffect.Columns.Get(23).Tag = "PhoneLineTRBL";
            this.fpSystemEffect.Columns.Get(23).Width = 51F;
            this.fpSystemEffect.Columns.Get(24).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(24).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(24).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(24).Label = "Reporting  Accnt TRBL";
            this.fpSystemEffect.Columns.Get(24).Locked = true;
            this.fpSystemEffect.Columns.Get(24).Resizable = false;
            this.fpSystemEffect.Columns.Get(24).Tag = "ReportingAccntTRBL";
            this.fpSystemEffect.Columns.Get(24).Width = 61F;
            this.fpSystemEffect.Columns.Get(25).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(25).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(25).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(25).Label = "Printer TRBL";
            this.fpSystemEffect.Columns.Get(25).Locked = true;
            this.fpSystemEffect.Columns.Get(25).Resizable = false;
            this.fpSystemEffect.Columns.Get(25).Tag = "PrinterTRBL";
            this.fpSystemEffect.Columns.Get(25).Width = 53F;
            this.fpSystemEffect.Columns.Get(26).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(26).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(26).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(26).Label = "Aux Power TRBL";
            this.fpSystemEffect.Columns.Get(26).Locked = true;
            this.fpSystemEffect.Columns.Get(26).Resizable = false;
            this.fpSystemEffect.Columns.Get(26).Tag = "AuxPowerTRBL";
            this.fpSystemEffect.Columns.Get(26).Width = 56F;
            this.fpSystemEffect.Columns.Get(27).Font = new System.Drawing.Font("Wingdings", 15.75F);
            this.fpSystemEffect.Columns.Get(27).ForeColor = System.Drawing.Color.Black;
            this.fpSystemEffect.Columns.Get(27).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSystemEffect.Columns.Get(27).Label = "Switch TRBL";
            this.fpSystemEffect.Columns.Get(27).Locked = true;
            this.fpSystemEffect.Columns.Get(27).Resizable = false;
            this.fpSystemEffect.Columns.Get(27).Tag = "SwitchTRBL";
            this.fpSystemEffect.DataAutoCellTypes = false;
            this.fpSystemEffect.DataAutoHeadings = false;
            this.fpSystemEffect.DataAutoSizeColumns = false;
            this.fpSystemEffect.RowHeader.Columns.Default.Resizable = true;
            this.fpSystemEffect.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpSystemEffect.RowHeader.Columns.Get(0).Width = 0F;
            this.fpSystemEffect.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpSystemEffect.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpSystemEffect.SelectionBackColor = System.Drawing.Color.Black;
            this.fpSystemEffect.SelectionForeColor = System.Drawing.Color.White;
            this.fpSystemEffect.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpSystemEffect.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpSystemEffect.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemEffect.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.fpEffect.SetViewportLeftColumn(0, 0, 2);
            // 
            // ucMappingWizardSystemCharacteristics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContents);
            this.Controls.Add(this.lblHeading3);
            this.Controls.Add(this.lblHeading2);
            this.Controls.Add(this.lblHeading1);
            this.Name = "ucMappingWizardSystemCharacteristics";
            this.Size = new System.Drawing.Size(797, 517);
            this.pnlContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemEffect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeading1;
        private System.Windows.Forms.Label lblHeading2;
        private System.Windows.Forms.Label lblHeading3;
        private System.Windows.Forms.Panel pnlContents;
        private FarPoint.Win.Spread.FpSpread fpEffect;
        private FarPoint.Win.Spread.SheetView fpSystemEffect;
    }
}
