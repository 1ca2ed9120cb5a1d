namespace SyreLix.Ui.UI
{
    partial class pnlVoiceCmd
    {
        /// <summary>
        /// The components member.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Boolean parameter to validate whether to 
        /// delecte all managed resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced"); ;
            FarPoint.Win.Spread.NamedStyle style2 = new FarPoint.Win.Spread.NamedStyle("Style2"); ;
            FarPoint.Win.Spread.NamedStyle style3 = new FarPoint.Win.Spread.NamedStyle("Style3");
            FarPoint.Win.Spread.NamedStyle style1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle style4 = new FarPoint.Win.Spread.NamedStyle("Style4");
            FarPoint.Win.Spread.NamedStyle rowHeaderEnhanced = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle cornerEnhanced = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle style5 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin enhanced2007Custom1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.fpVoiceCmd = new FarPoint.Win.Spread.FpSpread();
            this.fpVoiceCmd_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.cmTone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmMsgRepeat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmInitialMsgDelay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmMsgRepeatDelay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmMessage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmRestartMsg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmRestartNewGroupActivation = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fpVoiceCmd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpVoiceCmd_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // fpVoiceCmd
            // 
            this.fpVoiceCmd.AccessibleDescription = "fpVoiceCmd, Sheet1";
            this.fpVoiceCmd.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fpVoiceCmd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpVoiceCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpVoiceCmd.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpVoiceCmd.Location = new System.Drawing.Point(0, 0);
            this.fpVoiceCmd.Margin = new System.Windows.Forms.Padding(0);
            this.fpVoiceCmd.Name = "fpVoiceCmd";
            namedStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            style2.ForeColor = System.Drawing.SystemColors.ControlText;
            style2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            style2.Locked = false;
            style2.NoteIndicatorColor = System.Drawing.Color.Red;
            style2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center; 
            style3.ForeColor = System.Drawing.SystemColors.ControlText;
            style3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            style3.Locked = false;
            style3.NoteIndicatorColor = System.Drawing.Color.Red;
            style3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center; 
            style1.ForeColor = System.Drawing.SystemColors.ControlText;
            style1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            style1.Locked = false;
            style1.NoteIndicatorColor = System.Drawing.Color.Red;
            enhancedCornerRenderer1.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            style1.Renderer = enhancedCornerRenderer1;
            style1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            style4.ForeColor = System.Drawing.SystemColors.ControlText;
            style4.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            style4.Locked = false;
            style4.NoteIndicatorColor = System.Drawing.Color.Red; 
            style4.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            rowHeaderEnhanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            rowHeaderEnhanced.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderEnhanced.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            rowHeaderEnhanced.NoteIndicatorColor = System.Drawing.Color.Red;
            rowHeaderEnhanced.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center; 
            cornerEnhanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            cornerEnhanced.ForeColor = System.Drawing.SystemColors.ControlText;
            cornerEnhanced.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            cornerEnhanced.NoteIndicatorColor = System.Drawing.Color.Red;
            cornerEnhanced.Renderer = enhancedCornerRenderer2;
            cornerEnhanced.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            style5.BackColor = System.Drawing.SystemColors.Window;
            style5.CellType = generalCellType1;
            style5.ForeColor = System.Drawing.SystemColors.WindowText;
            style5.NoteIndicatorColor = System.Drawing.Color.Red;
            style5.Renderer = generalCellType1;
            this.fpVoiceCmd.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            style2,
            style3,
            style1,
            style4,
            rowHeaderEnhanced,
            cornerEnhanced,
            style5});
            this.fpVoiceCmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpVoiceCmd.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpVoiceCmd.ScrollTipPolicy = FarPoint.Win.Spread.ScrollTipPolicy.Vertical;
            this.fpVoiceCmd.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.fpVoiceCmd.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpVoiceCmd_Sheet1});
            this.fpVoiceCmd.Size = new System.Drawing.Size(1312, 409);
            enhanced2007Custom1.ColumnHeaderDefaultStyle = style4;
            enhanced2007Custom1.CornerDefaultStyle = cornerEnhanced;
            enhanced2007Custom1.DefaultStyle = style5;
            enhanced2007Custom1.FocusRenderer = enhancedFocusIndicatorRenderer1;
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhanced2007Custom1.InterfaceRenderer = enhancedInterfaceRenderer1;
            enhanced2007Custom1.Name = "MySkin";
            enhanced2007Custom1.RowHeaderDefaultStyle = rowHeaderEnhanced;
            enhanced2007Custom1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            enhanced2007Custom1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpVoiceCmd.Skin = enhanced2007Custom1;
            this.fpVoiceCmd.TabIndex = 3;
            this.fpVoiceCmd.TabStripRatio = 0.5016611295681062D;
            this.fpVoiceCmd.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpVoiceCmd.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpVoiceCmd.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpVoiceCmd_CellClick);
            this.fpVoiceCmd.CellDoubleClick += fpVoiceCmd_CellDoubleClick;
            this.fpVoiceCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpVoiceCmd_KeyPress);
            this.fpVoiceCmd.SetActiveViewport(0, -1, -1);
            // 
            // fpVoiceCmd_Sheet1
            // 
            this.fpVoiceCmd_Sheet1.Reset();
            this.fpVoiceCmd_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpVoiceCmd_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpVoiceCmd_Sheet1.ColumnCount = 9;
            this.fpVoiceCmd_Sheet1.RowCount = 0;
            this.fpVoiceCmd_Sheet1.RowHeader.ColumnCount = 0;
            this.fpVoiceCmd_Sheet1.ActiveColumnIndex = -1;
            this.fpVoiceCmd_Sheet1.ActiveRowIndex = -1;
            this.fpVoiceCmd_Sheet1.AutoGenerateColumns = false;
            this.fpVoiceCmd_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Name";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Tone";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Msg Repeat";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Init. Msg. Delay";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "Msg. Rpt. Delay";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Message";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "Audio Type";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Restart Msg After Mic";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Restart Msg On New Group Activation";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Columns.Default.Resizable = false;
            this.fpVoiceCmd_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpVoiceCmd_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpVoiceCmd_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style4";
            this.fpVoiceCmd_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto; 
            this.fpVoiceCmd_Sheet1.ColumnHeader.Rows.Get(0).Height = 31F; 
            this.fpVoiceCmd_Sheet1.Columns.Default.Resizable = false;
            this.fpVoiceCmd_Sheet1.Columns.Get(0).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold); 
            this.fpVoiceCmd_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left; 
            this.fpVoiceCmd_Sheet1.Columns.Get(0).Label = "Name";
            this.fpVoiceCmd_Sheet1.Columns.Get(0).Locked = true;
            this.fpVoiceCmd_Sheet1.Columns.Get(0).ShowSortIndicator = false;
            this.fpVoiceCmd_Sheet1.Columns.Get(0).Tag = "CmdName";
            this.fpVoiceCmd_Sheet1.Columns.Get(0).Width = 250F;
            this.fpVoiceCmd_Sheet1.Columns.Get(1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F); 
            this.fpVoiceCmd_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpVoiceCmd_Sheet1.Columns.Get(1).Label = "Tone";
            this.fpVoiceCmd_Sheet1.Columns.Get(1).Locked = true;
            this.fpVoiceCmd_Sheet1.Columns.Get(1).ShowSortIndicator = false;
            this.fpVoiceCmd_Sheet1.Columns.Get(1).Tag = "CmdTone";
            this.fpVoiceCmd_Sheet1.Columns.Get(1).Width = 130F;
            this.fpVoiceCmd_Sheet1.Columns.Get(2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fpVoiceCmd_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpVoiceCmd_Sheet1.Columns.Get(2).Label = "Msg Repeat";
            this.fpVoiceCmd_Sheet1.Columns.Get(2).Locked = true;
            this.fpVoiceCmd_Sheet1.Columns.Get(2).ShowSortIndicator = false;
            this.fpVoiceCmd_Sheet1.Columns.Get(2).Tag = "CmdRepeat";
            this.fpVoiceCmd_Sheet1.Columns.Get(2).Width = 80F;
            this.fpVoiceCmd_Sheet1.Columns.Get(3).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F); 
            this.fpVoiceCmd_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            this.fpVoiceCmd_Sheet1.Columns.Get(3).Label = "Init. Msg. Delay";
            this.fpVoiceCmd_Sheet1.Columns.Get(3).Locked = true;
            this.fpVoiceCmd_Sheet1.Columns.Get(3).ShowSortIndicator = false;
            this.fpVoiceCmd_Sheet1.Columns.Get(3).Tag = "CmdDelay";
            this.fpVoiceCmd_Sheet1.Columns.Get(3).Width = 100F;
            this.fpVoiceCmd_Sheet1.Columns.Get(4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F); 
            this.fpVoiceCmd_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            this.fpVoiceCmd_Sheet1.Columns.Get(4).Label = "Msg. Rpt. Delay";
            this.fpVoiceCmd_Sheet1.Columns.Get(4).Locked = true;
            this.fpVoiceCmd_Sheet1.Columns.Get(4).ShowSortIndicator = false;
            this.fpVoiceCmd_Sheet1.Columns.Get(4).Tag = "CmdRepeatDelay";
            this.fpVoiceCmd_Sheet1.Columns.Get(4).Width = 90F;
            this.fpVoiceCmd_Sheet1.Columns.Get(5).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F); 
            this.fpVoiceCmd_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            this.fpVoiceCmd_Sheet1.Columns.Get(5).Label = "Message";
            this.fpVoiceCmd_Sheet1.Columns.Get(5).Locked = true;
            this.fpVoiceCmd_Sheet1.Columns.Get(5).ShowSortIndicator = false;
            this.fpVoiceCmd_Sheet1.Columns.Get(5).Tag = "CmdMsg";
            this.fpVoiceCmd_Sheet1.Columns.Get(5).Width = 120F;
            this.fpVoiceCmd_Sheet1.Columns.Get(6).Label = "Audio Type";
            this.fpVoiceCmd_Sheet1.Columns.Get(6).Locked = true;
            this.fpVoiceCmd_Sheet1.Columns.Get(6).Tag = "CmdAudioType";
            this.fpVoiceCmd_Sheet1.Columns.Get(6).Visible = false;
            this.fpVoiceCmd_Sheet1.Columns.Get(7).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F); 
            this.fpVoiceCmd_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            this.fpVoiceCmd_Sheet1.Columns.Get(7).Label = "Restart Msg After Mic";
            this.fpVoiceCmd_Sheet1.Columns.Get(7).Locked = true;
            this.fpVoiceCmd_Sheet1.Columns.Get(7).ShowSortIndicator = false;
            this.fpVoiceCmd_Sheet1.Columns.Get(7).Tag = "CmdRestart";
            this.fpVoiceCmd_Sheet1.Columns.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpVoiceCmd_Sheet1.Columns.Get(7).Width = 80F;
            this.fpVoiceCmd_Sheet1.Columns.Get(8).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F); 
            this.fpVoiceCmd_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center; 
            this.fpVoiceCmd_Sheet1.Columns.Get(8).Label = "Restart Msg On New Group Activation";
            this.fpVoiceCmd_Sheet1.Columns.Get(8).Locked = true; 
            this.fpVoiceCmd_Sheet1.Columns.Get(8).ShowSortIndicator = false; 
            this.fpVoiceCmd_Sheet1.Columns.Get(8).Tag = "CmdRestartOnNewGroup";
            this.fpVoiceCmd_Sheet1.Columns.Get(8).Width = 130F; 
            this.fpVoiceCmd_Sheet1.DataAutoCellTypes = false;
            this.fpVoiceCmd_Sheet1.DataAutoHeadings = false;
            this.fpVoiceCmd_Sheet1.DataAutoSizeColumns = false;
            this.fpVoiceCmd_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.fpVoiceCmd_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpVoiceCmd_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpVoiceCmd_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpVoiceCmd_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpVoiceCmd_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto; 
            this.fpVoiceCmd_Sheet1.RowHeader.Visible = false;
            this.fpVoiceCmd_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpVoiceCmd_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.fpVoiceCmd_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpVoiceCmd_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpVoiceCmd_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Off;
            // 
            // cmTone
            // 
            this.cmTone.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmTone.Name = "cmTone";
            this.cmTone.Size = new System.Drawing.Size(61, 4);
            this.cmTone.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmTone_ItemClicked);
            // 
            // cmMsgRepeat
            // 
            this.cmMsgRepeat.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmMsgRepeat.Name = "cmTone";
            this.cmMsgRepeat.Size = new System.Drawing.Size(61, 4);
            this.cmMsgRepeat.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmMsgRepeat_ItemClicked);
            // 
            // cmInitialMsgDelay
            // 
            this.cmInitialMsgDelay.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmInitialMsgDelay.Name = "cmTone";
            this.cmInitialMsgDelay.Size = new System.Drawing.Size(61, 4);
            this.cmInitialMsgDelay.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmInitialMsgDelay_ItemClicked);
            // 
            // cmMsgRepeatDelay
            // 
            this.cmMsgRepeatDelay.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmMsgRepeatDelay.Name = "cmTone";
            this.cmMsgRepeatDelay.Size = new System.Drawing.Size(61, 4);
            this.cmMsgRepeatDelay.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmMsgRepeatDelay_ItemClicked);
            // 
            // cmMessage
            // 
            this.cmMessage.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmMessage.Name = "cmTone";
            this.cmMessage.Size = new System.Drawing.Size(61, 4);
            this.cmMessage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmMessage_ItemClicked);
            // 
            // cmRestartMsg
            // 
            this.cmRestartMsg.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmRestartMsg.Name = "cmTone";
            this.cmRestartMsg.Size = new System.Drawing.Size(61, 4);
            this.cmRestartMsg.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmRestartMsg_ItemClicked);
            // 
            // cmRestartNewGroupActivation
            // 
            this.cmRestartNewGroupActivation.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmRestartNewGroupActivation.Name = "cmTone";
            this.cmRestartNewGroupActivation.Size = new System.Drawing.Size(61, 4);
            this.cmRestartNewGroupActivation.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmRestartNewGroupActivation_ItemClicked);
            // 
            // pnlVoiceCmd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.fpVoiceCmd);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "pnlVoiceCmd";
            this.Size = new System.Drawing.Size(1312, 409);
            this.Load += new System.EventHandler(this.pnlVoiceCmd_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlVoiceCmd_HelpRequested);
            this.Resize += new System.EventHandler(this.pnlVoiceCmd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fpVoiceCmd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpVoiceCmd_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
