using SyreLix.Lang;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace SyreLix.Ui.UserControls
{
    
    public partial class ucOutputPattern
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblNoOfIncrement;
        private System.Windows.Forms.Label lblSecPerIncrement;
        private System.Windows.Forms.Button btnPlay;
        public System.Windows.Forms.GroupBox gbOP;
        public System.Windows.Forms.ComboBox cboSecPerIncrement;
        public System.Windows.Forms.TrackBar trackBar;
        public System.Windows.Forms.TextBox tbNoOfIncrement;
        private System.Windows.Forms.Timer timer1;
        private FarPoint.Win.Spread.FpSpread fpOPPattern;
        private FarPoint.Win.Spread.SheetView fpOPPattern_Sheet1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer2 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.gbOP = new System.Windows.Forms.GroupBox();
            this.fpOPPattern = new FarPoint.Win.Spread.FpSpread();
            this.fpOPPattern_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.btnPlay = new System.Windows.Forms.Button();
            this.cboSecPerIncrement = new System.Windows.Forms.ComboBox();
            this.lblSecPerIncrement = new System.Windows.Forms.Label();
            this.lblNoOfIncrement = new System.Windows.Forms.Label();
            this.tbNoOfIncrement = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.gbOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpOPPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpOPPattern_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.NormalGridLineColor = System.Drawing.Color.Black;
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.NormalGridLineColor = System.Drawing.Color.Black;
            enhancedColumnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // trackBar
            // 
            this.trackBar.BackColor = System.Drawing.SystemColors.Window;
            this.trackBar.Location = new System.Drawing.Point(6, 41);
            this.trackBar.Maximum = 64;
            this.trackBar.Minimum = 1;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(509, 45);
            this.trackBar.TabIndex = 3;
            this.trackBar.Value = 1;
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // gbOP
            // 
            this.gbOP.BackColor = System.Drawing.SystemColors.Window;
            this.gbOP.Controls.Add(this.fpOPPattern);
            this.gbOP.Controls.Add(this.btnPlay);
            this.gbOP.Controls.Add(this.cboSecPerIncrement);
            this.gbOP.Controls.Add(this.lblSecPerIncrement);
            this.gbOP.Controls.Add(this.trackBar);
            this.gbOP.Controls.Add(this.lblNoOfIncrement);
            this.gbOP.Controls.Add(this.tbNoOfIncrement);
            this.gbOP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbOP.Location = new System.Drawing.Point(3, 0);
            this.gbOP.Name = "gbOP";
            this.gbOP.Size = new System.Drawing.Size(634, 89);
            this.gbOP.TabIndex = 9;
            this.gbOP.TabStop = false;
            this.gbOP.Text = "groupBox1";
            // 
            // fpOPPattern
            // 
            this.fpOPPattern.AccessibleDescription = "fpOPPattern, Sheet1, Row 0, Column 0, ";
            this.fpOPPattern.BackColor = System.Drawing.SystemColors.Control;
            this.fpOPPattern.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpOPPattern.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpOPPattern.Location = new System.Drawing.Point(6, 16);
            this.fpOPPattern.Name = "fpOPPattern";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.Renderer = enhancedColumnHeaderRenderer2;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.Renderer = enhancedRowHeaderRenderer1;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Renderer = enhancedCornerRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.SystemColors.Window;
            namedStyle4.CellType = generalCellType1;
            namedStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle4.Renderer = generalCellType1;
            this.fpOPPattern.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpOPPattern.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpOPPattern.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpOPPattern_Sheet1});
            this.fpOPPattern.Size = new System.Drawing.Size(509, 19);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
            enhancedInterfaceRenderer2.GrayAreaColor = System.Drawing.Color.FloralWhite;
            enhancedInterfaceRenderer2.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer2.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer2.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer2.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer2.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer2.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer2;
            spreadSkin1.Name = "CustomSkin1";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle2;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer2;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpOPPattern.Skin = spreadSkin1;
            this.fpOPPattern.TabIndex = 1;
            this.fpOPPattern.TabStop = false;
            this.fpOPPattern.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpOPPattern.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpOPPattern_CellClick);
            // 
            // fpOPPattern_Sheet1
            // 
            this.fpOPPattern_Sheet1.Reset();
            this.fpOPPattern_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpOPPattern_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpOPPattern_Sheet1.ColumnCount = 0;
            this.fpOPPattern_Sheet1.RowCount = 1;
            this.fpOPPattern_Sheet1.ColumnHeader.Visible = false;
            this.fpOPPattern_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpOPPattern_Sheet1.RowHeader.Visible = false;
            this.fpOPPattern_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.fpOPPattern.SetActiveViewport(0, 0, 1);
            // 
            // btnPlay
            // 
            this.btnPlay.AutoSize = true;
            this.btnPlay.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPlay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPlay.Location = new System.Drawing.Point(584, 64);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(44, 23);
            this.btnPlay.TabIndex = 5;
            this.btnPlay.Tag = "";
            this.btnPlay.Text = "Play";
            this.btnPlay.UseVisualStyleBackColor = false;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // cboSecPerIncrement
            // 
            this.cboSecPerIncrement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecPerIncrement.FormattingEnabled = true;
            this.cboSecPerIncrement.Items.AddRange(new object[] {
            ".1",
            ".5"});
            this.cboSecPerIncrement.Location = new System.Drawing.Point(521, 64);
            this.cboSecPerIncrement.Name = "cboSecPerIncrement";
            this.cboSecPerIncrement.Size = new System.Drawing.Size(57, 21);
            this.cboSecPerIncrement.TabIndex = 4;
            this.cboSecPerIncrement.SelectedIndexChanged += new System.EventHandler(this.cboSecPerIncrement_SelectedIndexChanged);
            // 
            // lblSecPerIncrement
            // 
            this.lblSecPerIncrement.AutoSize = true;
            this.lblSecPerIncrement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSecPerIncrement.Location = new System.Drawing.Point(517, 48);
            this.lblSecPerIncrement.Name = "lblSecPerIncrement";
            this.lblSecPerIncrement.Size = new System.Drawing.Size(116, 13);
            this.lblSecPerIncrement.TabIndex = 11;
            this.lblSecPerIncrement.Text = "Seconds per increment";
            // 
            // lblNoOfIncrement
            // 
            this.lblNoOfIncrement.AutoSize = true;
            this.lblNoOfIncrement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNoOfIncrement.Location = new System.Drawing.Point(517, 10);
            this.lblNoOfIncrement.Name = "lblNoOfIncrement";
            this.lblNoOfIncrement.Size = new System.Drawing.Size(110, 13);
            this.lblNoOfIncrement.TabIndex = 9;
            this.lblNoOfIncrement.Text = "Number of increments";
            // 
            // tbNoOfIncrement
            // 
            this.tbNoOfIncrement.BackColor = System.Drawing.SystemColors.Control;
            this.tbNoOfIncrement.Location = new System.Drawing.Point(521, 27);
            this.tbNoOfIncrement.Name = "tbNoOfIncrement";
            this.tbNoOfIncrement.ReadOnly = true;
            this.tbNoOfIncrement.Size = new System.Drawing.Size(57, 20);
            this.tbNoOfIncrement.TabIndex = 2;
            this.tbNoOfIncrement.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucOutputPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbOP);
            this.Name = "ucOutputPattern";
            this.Size = new System.Drawing.Size(639, 90);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.gbOP.ResumeLayout(false);
            this.gbOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpOPPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpOPPattern_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
