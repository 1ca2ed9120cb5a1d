namespace SyreLix.Ui.UI
{
    partial class pnlVoice
    {
        private System.ComponentModel.IContainer components = null;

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
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.fpVoice = new FarPoint.Win.Spread.FpSpread();
            this.fpVoice_Sheet = new FarPoint.Win.Spread.SheetView();
            this.cmTone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmMsgRepeat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmInitialMsgDelay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmMsgRepeatDelay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmMessage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmRestartMsg = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fpVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpVoice_Sheet)).BeginInit();
            this.SuspendLayout();
            // 
            // fpVoice
            // 
            this.fpVoice.AccessibleDescription = "fpVoice, Sheet1, Row 0, Column 0, ";
            this.fpVoice.BackColor = System.Drawing.Color.Transparent;
            this.fpVoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpVoice.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpVoice.Location = new System.Drawing.Point(4, 17);
            this.fpVoice.Margin = new System.Windows.Forms.Padding(4);
            this.fpVoice.Name = "fpVoice";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(228, 236, 247);
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(169, 196, 233);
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
            this.fpVoice.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpVoice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpVoice.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpVoice.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpVoice_Sheet});
            this.fpVoice.Size = new System.Drawing.Size(1053, 166);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(161, 186, 221);
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(183, 210, 244);
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(217, 231, 249);
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(216, 228, 244);
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(213, 229, 249);
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(161, 186, 221);
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "MySkin";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle2;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpVoice.Skin = spreadSkin1;
            this.fpVoice.TabIndex = 2;
            this.fpVoice.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpVoice.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpVoice.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpVoice_CellClick);
            this.fpVoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpVoice_KeyPress);
            // 
            // fpVoice_Sheet
            // 
            this.fpVoice_Sheet.Reset();
            this.fpVoice_Sheet.SheetName = "Sheet1";
            this.fpVoice_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpVoice_Sheet.ColumnCount = 7;
            this.fpVoice_Sheet.RowCount = 8;
            this.fpVoice_Sheet.AutoGenerateColumns = false;
            this.fpVoice_Sheet.Cells.Get(1, 0).Value = "Trouble";
            this.fpVoice_Sheet.Cells.Get(2, 0).Value = "Supervisory";
            this.fpVoice_Sheet.Cells.Get(3, 0).Value = "Prealarm";
            this.fpVoice_Sheet.Cells.Get(4, 0).Value = "Aux 2";
            this.fpVoice_Sheet.Cells.Get(5, 0).Value = "Aux 1";
            this.fpVoice_Sheet.Cells.Get(6, 0).Value = "Fire";
            this.fpVoice_Sheet.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpVoice_Sheet.ColumnHeader.Cells.Get(0, 0).Value = "Name";
            this.fpVoice_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Tone";
            this.fpVoice_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "Msg.Repeats";
            this.fpVoice_Sheet.ColumnHeader.Cells.Get(0, 3).Value = "Initial Msg.Delay";
            this.fpVoice_Sheet.ColumnHeader.Cells.Get(0, 4).Value = "Msg.Repeat Delay";
            this.fpVoice_Sheet.ColumnHeader.Cells.Get(0, 5).Value = "Message";
            this.fpVoice_Sheet.ColumnHeader.Cells.Get(0, 6).Value = "Restart Msg.w / New  Alarm";
            this.fpVoice_Sheet.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpVoice_Sheet.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpVoice_Sheet.ColumnHeader.Rows.Get(0).Height = 31F;
            this.fpVoice_Sheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpVoice_Sheet.Columns.Get(0).Label = "Name";
            this.fpVoice_Sheet.Columns.Get(0).Locked = true;
            this.fpVoice_Sheet.Columns.Get(0).Tag = "Name";
            this.fpVoice_Sheet.Columns.Get(0).Width = 140F;
            this.fpVoice_Sheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpVoice_Sheet.Columns.Get(1).Label = "Tone";
            this.fpVoice_Sheet.Columns.Get(1).Locked = true;
            this.fpVoice_Sheet.Columns.Get(1).Tag = "Tone";
            this.fpVoice_Sheet.Columns.Get(1).Width = 125F;
            this.fpVoice_Sheet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpVoice_Sheet.Columns.Get(2).Label = "Msg.Repeats";
            this.fpVoice_Sheet.Columns.Get(2).Locked = true;
            this.fpVoice_Sheet.Columns.Get(2).Tag = "MessageRepeats";
            this.fpVoice_Sheet.Columns.Get(2).Width = 125F;
            this.fpVoice_Sheet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpVoice_Sheet.Columns.Get(3).Label = "Initial Msg.Delay";
            this.fpVoice_Sheet.Columns.Get(3).Locked = true;
            this.fpVoice_Sheet.Columns.Get(3).Tag = "InitialMessageDelay";
            this.fpVoice_Sheet.Columns.Get(3).Width = 125F;
            this.fpVoice_Sheet.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpVoice_Sheet.Columns.Get(4).Label = "Msg.Repeat Delay";
            this.fpVoice_Sheet.Columns.Get(4).Tag = "MessageRepeatDelay";
            this.fpVoice_Sheet.Columns.Get(4).Width = 125F;
            this.fpVoice_Sheet.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpVoice_Sheet.Columns.Get(5).Label = "Message";
            this.fpVoice_Sheet.Columns.Get(5).Locked = true;
            this.fpVoice_Sheet.Columns.Get(5).Tag = "Message";
            this.fpVoice_Sheet.Columns.Get(5).Width = 125F;
            this.fpVoice_Sheet.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpVoice_Sheet.Columns.Get(6).Label = "Restart Msg.w / New  Alarm";
            this.fpVoice_Sheet.Columns.Get(6).Locked = true;
            this.fpVoice_Sheet.Columns.Get(6).Tag = "Restart Msg.w / New  Alarm";
            this.fpVoice_Sheet.Columns.Get(6).Width = 150F;
            this.fpVoice_Sheet.DataAutoCellTypes = false;
            this.fpVoice_Sheet.DataAutoHeadings = false;
            this.fpVoice_Sheet.DataAutoSizeColumns = false;
            this.fpVoice_Sheet.RowHeader.Columns.Default.Resizable = true;
            this.fpVoice_Sheet.RowHeader.Visible = false;
            this.fpVoice_Sheet.Rows.Get(0).Visible = false;
            this.fpVoice_Sheet.Rows.Get(7).Visible = false;
            this.fpVoice_Sheet.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpVoice_Sheet.SelectionForeColor = System.Drawing.Color.Black;
            this.fpVoice_Sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpVoice_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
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
            this.cmMsgRepeat.Name = "cmMsgRepeat";
            this.cmMsgRepeat.Size = new System.Drawing.Size(61, 4);
            this.cmMsgRepeat.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmMsgRepeat_ItemClicked);
            // 
            // cmInitialMsgDelay
            // 
            this.cmInitialMsgDelay.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmInitialMsgDelay.Name = "cmInitialMsgDelay";
            this.cmInitialMsgDelay.Size = new System.Drawing.Size(61, 4);
            this.cmInitialMsgDelay.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmInitialMsgDelay_ItemClicked);
            // 
            // cmMsgRepeatDelay
            // 
            this.cmMsgRepeatDelay.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmMsgRepeatDelay.Name = "cmMsgRepeatDelay";
            this.cmMsgRepeatDelay.Size = new System.Drawing.Size(61, 4);
            this.cmMsgRepeatDelay.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmMsgRepeatDelay_ItemClicked);
            // 
            // cmMessage
            // 
            this.cmMessage.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmMessage.Name = "cmMessage";
            this.cmMessage.Size = new System.Drawing.Size(61, 4);
            this.cmMessage.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmMessage_ItemClicked);
            // 
            // cmRestartMsg
            // 
            this.cmRestartMsg.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmRestartMsg.Name = "cmRestartMsg";
            this.cmRestartMsg.Size = new System.Drawing.Size(61, 4);
            this.cmRestartMsg.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmRestartMsg_ItemClicked);
            // 
            // pnlVoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.fpVoice);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlVoice";
            this.Size = new System.Drawing.Size(1077, 500);
            this.Load += new System.EventHandler(this.pnlVoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fpVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpVoice_Sheet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FarPoint.Win.Spread.FpSpread fpVoice;
        private FarPoint.Win.Spread.SheetView fpVoice_Sheet;
        private System.Windows.Forms.ContextMenuStrip cmTone;
        private System.Windows.Forms.ContextMenuStrip cmMsgRepeat;
        private System.Windows.Forms.ContextMenuStrip cmInitialMsgDelay;
        private System.Windows.Forms.ContextMenuStrip cmMsgRepeatDelay;
        private System.Windows.Forms.ContextMenuStrip cmMessage;
        private System.Windows.Forms.ContextMenuStrip cmRestartMsg;
    }
}
