namespace SyreLix.Ui.Forms
{
    partial class EventHistory
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer11 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer12 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType1 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventHistory));
            this.fpEventHistory = new FarPoint.Win.Spread.FpSpread();
            this.fpEventHistory_Sheet = new FarPoint.Win.Spread.SheetView();
            this.gbDateTimeFilter = new System.Windows.Forms.GroupBox();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.dtpEndingDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartingDate = new System.Windows.Forms.DateTimePicker();
            this.btnAppendHistFile = new System.Windows.Forms.Button();
            this.dcOpenHistFile = new System.Windows.Forms.OpenFileDialog();
            this.gbEventTypes = new System.Windows.Forms.GroupBox();
            this.cbLocal = new System.Windows.Forms.CheckBox();
            this.cbTest = new System.Windows.Forms.CheckBox();
            this.cbTroubles = new System.Windows.Forms.CheckBox();
            this.cbSupervisory = new System.Windows.Forms.CheckBox();
            this.cbAlarm = new System.Windows.Forms.CheckBox();
            this.gbSitePanelFilter = new System.Windows.Forms.GroupBox();
            this.tvNWStruct = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.fpEventHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpEventHistory_Sheet)).BeginInit();
            this.gbDateTimeFilter.SuspendLayout();
            this.gbEventTypes.SuspendLayout();
            this.gbSitePanelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.ActiveBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.NormalBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer1.NormalGridLineColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0D;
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
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.ActiveBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.NormalBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer2.NormalGridLineColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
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
            // enhancedColumnHeaderRenderer5
            // 
            enhancedColumnHeaderRenderer5.ActiveBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer5.Name = "enhancedColumnHeaderRenderer5";
            enhancedColumnHeaderRenderer5.NormalBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer5.NormalGridLineColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer5.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer6
            // 
            enhancedColumnHeaderRenderer6.ActiveBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer6.Name = "enhancedColumnHeaderRenderer6";
            enhancedColumnHeaderRenderer6.NormalBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer6.NormalGridLineColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer6.TextRotationAngle = 0D;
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
            // enhancedColumnHeaderRenderer11
            // 
            enhancedColumnHeaderRenderer11.ActiveBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer11.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer11.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer11.Name = "enhancedColumnHeaderRenderer11";
            enhancedColumnHeaderRenderer11.NormalBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer11.NormalGridLineColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer11.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer12
            // 
            enhancedColumnHeaderRenderer12.ActiveBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer12.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer12.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer12.Name = "enhancedColumnHeaderRenderer12";
            enhancedColumnHeaderRenderer12.NormalBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer12.NormalGridLineColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer12.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer7
            // 
            enhancedRowHeaderRenderer7.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer7.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer7.Name = "enhancedRowHeaderRenderer7";
            enhancedRowHeaderRenderer7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer7.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer3
            // 
            enhancedColumnHeaderRenderer3.ActiveBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer3.Name = "enhancedColumnHeaderRenderer3";
            enhancedColumnHeaderRenderer3.NormalBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer3.NormalGridLineColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer4
            // 
            enhancedColumnHeaderRenderer4.ActiveBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer4.Name = "enhancedColumnHeaderRenderer4";
            enhancedColumnHeaderRenderer4.NormalBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer4.NormalGridLineColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer4.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer3
            // 
            enhancedRowHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer3.Name = "enhancedRowHeaderRenderer3";
            enhancedRowHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer7
            // 
            enhancedColumnHeaderRenderer7.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer7.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer7.Name = "enhancedColumnHeaderRenderer7";
            enhancedColumnHeaderRenderer7.NormalBackgroundColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer7.NormalGridLineColor = System.Drawing.Color.FromArgb(173, 209, 255);
            enhancedColumnHeaderRenderer7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer7.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer5
            // 
            enhancedRowHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer5.Name = "enhancedRowHeaderRenderer5";
            enhancedRowHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer5.TextRotationAngle = 0D;
            // 
            // fpEventHistory
            // 
            this.fpEventHistory.AccessibleDescription = "fpEventHistory, Sheet1, Row 0, Column 0, ";
            this.fpEventHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpEventHistory.BackColor = System.Drawing.SystemColors.Control;
            this.fpEventHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpEventHistory.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpEventHistory.Location = new System.Drawing.Point(194, 6);
            this.fpEventHistory.Name = "fpEventHistory";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.Renderer = enhancedColumnHeaderRenderer7;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(228, 236, 247);
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.Renderer = enhancedRowHeaderRenderer5;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(169, 196, 233);
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Renderer = enhancedCornerRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.SystemColors.Window;
            namedStyle4.CellType = generalCellType1;
            namedStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle4.Renderer = generalCellType1;
            this.fpEventHistory.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpEventHistory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpEventHistory.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpEventHistory.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpEventHistory_Sheet});
            this.fpEventHistory.Size = new System.Drawing.Size(757, 504);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
            spreadSkin1.FocusRenderer = ((FarPoint.Win.Spread.IFocusIndicatorRenderer)(resources.GetObject("spreadSkin1.FocusRenderer")));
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
            this.fpEventHistory.Skin = spreadSkin1;
            this.fpEventHistory.TabIndex = 5;
            this.fpEventHistory.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // fpEventHistory_Sheet
            // 
            this.fpEventHistory_Sheet.Reset();
            this.fpEventHistory_Sheet.SheetName = "Sheet1";
            this.fpEventHistory_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpEventHistory_Sheet.ColumnCount = 4;
            this.fpEventHistory_Sheet.RowCount = 1;
            this.fpEventHistory_Sheet.AutoGenerateColumns = false;
            this.fpEventHistory_Sheet.ColumnHeader.Cells.Get(0, 0).Value = "Panel";
            this.fpEventHistory_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Date";
            this.fpEventHistory_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "EventType";
            this.fpEventHistory_Sheet.ColumnHeader.Cells.Get(0, 3).Value = "Event";
            this.fpEventHistory_Sheet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpEventHistory_Sheet.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpEventHistory_Sheet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpEventHistory_Sheet.Columns.Get(0).AllowAutoSort = true;
            this.fpEventHistory_Sheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpEventHistory_Sheet.Columns.Get(0).Label = "Panel";
            this.fpEventHistory_Sheet.Columns.Get(0).Locked = true;
            this.fpEventHistory_Sheet.Columns.Get(0).Tag = "Panel";
            this.fpEventHistory_Sheet.Columns.Get(0).Width = 69F;
            this.fpEventHistory_Sheet.Columns.Get(1).AllowAutoSort = true;
            dateTimeCellType1.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType1.Calendar")));
            dateTimeCellType1.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType1.DateDefault = new System.DateTime(2008, 4, 23, 13, 22, 1, 0);
            dateTimeCellType1.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType1.TimeDefault = new System.DateTime(2008, 4, 23, 13, 22, 1, 0);
            dateTimeCellType1.UserDefinedFormat = "yyyy-MM-dd hh:mm:ss tt";
            this.fpEventHistory_Sheet.Columns.Get(1).CellType = dateTimeCellType1;
            this.fpEventHistory_Sheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpEventHistory_Sheet.Columns.Get(1).Label = "Date";
            this.fpEventHistory_Sheet.Columns.Get(1).Locked = true;
            this.fpEventHistory_Sheet.Columns.Get(1).Tag = "Date";
            this.fpEventHistory_Sheet.Columns.Get(1).Width = 186F;
            this.fpEventHistory_Sheet.Columns.Get(2).Label = "EventType";
            this.fpEventHistory_Sheet.Columns.Get(2).Locked = true;
            this.fpEventHistory_Sheet.Columns.Get(2).Tag = "EventType";
            this.fpEventHistory_Sheet.Columns.Get(2).Visible = false;
            this.fpEventHistory_Sheet.Columns.Get(3).AllowAutoSort = true;
            this.fpEventHistory_Sheet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpEventHistory_Sheet.Columns.Get(3).Label = "Event";
            this.fpEventHistory_Sheet.Columns.Get(3).Locked = true;
            this.fpEventHistory_Sheet.Columns.Get(3).Tag = "Event";
            this.fpEventHistory_Sheet.Columns.Get(3).Width = 507F;
            this.fpEventHistory_Sheet.DataAutoCellTypes = false;
            this.fpEventHistory_Sheet.DataAutoHeadings = false;
            this.fpEventHistory_Sheet.DataAutoSizeColumns = false;
            this.fpEventHistory_Sheet.RowHeader.Columns.Default.Resizable = true;
            this.fpEventHistory_Sheet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpEventHistory_Sheet.RowHeader.Columns.Get(0).AllowAutoSort = true;
            this.fpEventHistory_Sheet.RowHeader.Columns.Get(0).Width = 65F;
            this.fpEventHistory_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpEventHistory_Sheet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpEventHistory_Sheet.RowHeader.Visible = false;
            this.fpEventHistory_Sheet.Rows.Get(0).BackColor = System.Drawing.Color.White;
            this.fpEventHistory_Sheet.SelectionBackColor = System.Drawing.Color.Black;
            this.fpEventHistory_Sheet.SelectionForeColor = System.Drawing.Color.White;
            this.fpEventHistory_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpEventHistory_Sheet.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpEventHistory_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // gbDateTimeFilter
            // 
            this.gbDateTimeFilter.AutoSize = true;
            this.gbDateTimeFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbDateTimeFilter.Controls.Add(this.lblEndDate);
            this.gbDateTimeFilter.Controls.Add(this.lblStartDate);
            this.gbDateTimeFilter.Controls.Add(this.dtpEndingDate);
            this.gbDateTimeFilter.Controls.Add(this.dtpStartingDate);
            this.gbDateTimeFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDateTimeFilter.Location = new System.Drawing.Point(7, 218);
            this.gbDateTimeFilter.Name = "gbDateTimeFilter";
            this.gbDateTimeFilter.Size = new System.Drawing.Size(178, 119);
            this.gbDateTimeFilter.TabIndex = 2;
            this.gbDateTimeFilter.TabStop = false;
            this.gbDateTimeFilter.Text = "Date && Time Filter";
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoEllipsis = true;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(8, 61);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(93, 13);
            this.lblEndDate.TabIndex = 0;
            this.lblEndDate.Text = "End Date && Time :";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoEllipsis = true;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(8, 18);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(96, 13);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "Start Date && Time :";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpEndingDate
            // 
            this.dtpEndingDate.CustomFormat = "yyyy-MM-dd hh:mm:ss tt";
            this.dtpEndingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndingDate.Location = new System.Drawing.Point(11, 80);
            this.dtpEndingDate.Name = "dtpEndingDate";
            this.dtpEndingDate.Size = new System.Drawing.Size(151, 20);
            this.dtpEndingDate.TabIndex = 2;
            this.dtpEndingDate.ValueChanged += new System.EventHandler(this.dtpEndingDate_ValueChanged);
            // 
            // dtpStartingDate
            // 
            this.dtpStartingDate.CustomFormat = "yyyy-MM-dd hh:mm:ss tt";
            this.dtpStartingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartingDate.Location = new System.Drawing.Point(11, 37);
            this.dtpStartingDate.Name = "dtpStartingDate";
            this.dtpStartingDate.Size = new System.Drawing.Size(151, 20);
            this.dtpStartingDate.TabIndex = 1;
            this.dtpStartingDate.ValueChanged += new System.EventHandler(this.dtpStartingDate_ValueChanged);
            // 
            // btnAppendHistFile
            // 
            this.btnAppendHistFile.AutoSize = true;
            this.btnAppendHistFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnAppendHistFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnAppendHistFile.Location = new System.Drawing.Point(7, 493);
            this.btnAppendHistFile.Name = "btnAppendHistFile";
            this.btnAppendHistFile.Size = new System.Drawing.Size(181, 25);
            this.btnAppendHistFile.TabIndex = 4;
            this.btnAppendHistFile.Text = "Append History File .....";
            this.btnAppendHistFile.UseVisualStyleBackColor = true;
            this.btnAppendHistFile.Visible = false;
            this.btnAppendHistFile.Click += new System.EventHandler(this.btnAppendHistFile_Click);
            // 
            // dcOpenHistFile
            // 
            this.dcOpenHistFile.Filter = "History Files(*.IFP2KHistory)|*.IFP2KHistory";
            this.dcOpenHistFile.Title = "Open Event History";
            // 
            // gbEventTypes
            // 
            this.gbEventTypes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbEventTypes.Controls.Add(this.cbLocal);
            this.gbEventTypes.Controls.Add(this.cbTest);
            this.gbEventTypes.Controls.Add(this.cbTroubles);
            this.gbEventTypes.Controls.Add(this.cbSupervisory);
            this.gbEventTypes.Controls.Add(this.cbAlarm);
            this.gbEventTypes.Location = new System.Drawing.Point(7, 343);
            this.gbEventTypes.Name = "gbEventTypes";
            this.gbEventTypes.Size = new System.Drawing.Size(178, 144);
            this.gbEventTypes.TabIndex = 3;
            this.gbEventTypes.TabStop = false;
            this.gbEventTypes.Text = "Show Events of Type";
            // 
            // cbLocal
            // 
            this.cbLocal.AutoSize = true;
            this.cbLocal.Checked = true;
            this.cbLocal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLocal.Location = new System.Drawing.Point(11, 121);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.Size = new System.Drawing.Size(116, 17);
            this.cbLocal.TabIndex = 5;
            this.cbLocal.Text = "Local / Unreported";
            this.cbLocal.UseVisualStyleBackColor = true;
            this.cbLocal.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // cbTest
            // 
            this.cbTest.AutoSize = true;
            this.cbTest.Checked = true;
            this.cbTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTest.Location = new System.Drawing.Point(11, 96);
            this.cbTest.Name = "cbTest";
            this.cbTest.Size = new System.Drawing.Size(47, 17);
            this.cbTest.TabIndex = 4;
            this.cbTest.Text = "Test";
            this.cbTest.UseVisualStyleBackColor = true;
            this.cbTest.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // cbTroubles
            // 
            this.cbTroubles.AutoSize = true;
            this.cbTroubles.Checked = true;
            this.cbTroubles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTroubles.Location = new System.Drawing.Point(11, 72);
            this.cbTroubles.Name = "cbTroubles";
            this.cbTroubles.Size = new System.Drawing.Size(67, 17);
            this.cbTroubles.TabIndex = 3;
            this.cbTroubles.Text = "Troubles";
            this.cbTroubles.UseVisualStyleBackColor = true;
            this.cbTroubles.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // cbSupervisory
            // 
            this.cbSupervisory.AutoSize = true;
            this.cbSupervisory.Checked = true;
            this.cbSupervisory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSupervisory.Location = new System.Drawing.Point(11, 46);
            this.cbSupervisory.Name = "cbSupervisory";
            this.cbSupervisory.Size = new System.Drawing.Size(81, 17);
            this.cbSupervisory.TabIndex = 2;
            this.cbSupervisory.Text = "Supervisory";
            this.cbSupervisory.UseVisualStyleBackColor = true;
            this.cbSupervisory.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // cbAlarm
            // 
            this.cbAlarm.AutoSize = true;
            this.cbAlarm.Checked = true;
            this.cbAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlarm.Location = new System.Drawing.Point(11, 21);
            this.cbAlarm.Name = "cbAlarm";
            this.cbAlarm.Size = new System.Drawing.Size(57, 17);
            this.cbAlarm.TabIndex = 1;
            this.cbAlarm.Text = "Alarms";
            this.cbAlarm.UseVisualStyleBackColor = true;
            this.cbAlarm.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // gbSitePanelFilter
            // 
            this.gbSitePanelFilter.AutoSize = true;
            this.gbSitePanelFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbSitePanelFilter.Controls.Add(this.tvNWStruct);
            this.gbSitePanelFilter.Location = new System.Drawing.Point(4, 6);
            this.gbSitePanelFilter.Name = "gbSitePanelFilter";
            this.gbSitePanelFilter.Size = new System.Drawing.Size(184, 206);
            this.gbSitePanelFilter.TabIndex = 1;
            this.gbSitePanelFilter.TabStop = false;
            this.gbSitePanelFilter.Text = "Filter Events by Site/ Panel";
            // 
            // tvNWStruct
            // 
            this.tvNWStruct.CheckBoxes = true;
            this.tvNWStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvNWStruct.Location = new System.Drawing.Point(3, 16);
            this.tvNWStruct.Name = "tvNWStruct";
            this.tvNWStruct.Size = new System.Drawing.Size(178, 187);
            this.tvNWStruct.TabIndex = 1;
            this.tvNWStruct.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvNWStruct_AfterCheck);
            // 
            // EventHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(957, 513);
            this.Controls.Add(this.gbSitePanelFilter);
            this.Controls.Add(this.btnAppendHistFile);
            this.Controls.Add(this.gbDateTimeFilter);
            this.Controls.Add(this.gbEventTypes);
            this.Controls.Add(this.fpEventHistory);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EventHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "6820EventHistory";
            this.Text = "Event History";
            this.Load += new System.EventHandler(this.EventHistory_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EventHistory_FormClosed);
            this.SystemColorsChanged += new System.EventHandler(this.EventHistory_SystemColorsChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EventHistory_FormClosing);
            this.Resize += new System.EventHandler(this.EventHistory_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.fpEventHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpEventHistory_Sheet)).EndInit();
            this.gbDateTimeFilter.ResumeLayout(false);
            this.gbDateTimeFilter.PerformLayout();
            this.gbEventTypes.ResumeLayout(false);
            this.gbEventTypes.PerformLayout();
            this.gbSitePanelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDateTimeFilter;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.DateTimePicker dtpEndingDate;
        private System.Windows.Forms.Button btnAppendHistFile;
        private System.Windows.Forms.OpenFileDialog dcOpenHistFile;
        private System.Windows.Forms.DateTimePicker dtpStartingDate;
        public FarPoint.Win.Spread.FpSpread fpEventHistory;
        public FarPoint.Win.Spread.SheetView fpEventHistory_Sheet;
        private System.Windows.Forms.GroupBox gbEventTypes;
        private System.Windows.Forms.CheckBox cbLocal;
        private System.Windows.Forms.CheckBox cbTest;
        private System.Windows.Forms.CheckBox cbTroubles;
        private System.Windows.Forms.CheckBox cbSupervisory;
        private System.Windows.Forms.CheckBox cbAlarm;
        private System.Windows.Forms.GroupBox gbSitePanelFilter;
        private System.Windows.Forms.TreeView tvNWStruct;
    }
}
