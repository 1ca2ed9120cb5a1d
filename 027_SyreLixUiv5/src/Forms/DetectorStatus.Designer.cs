namespace SyreLix.Ui.v5.Forms
{
    partial class DetectorStatus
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer8 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer9 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer16 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer17 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer10 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer10 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer11 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer8 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer12 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer9 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer13 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer11 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetectorStatus));
            this.fpDetectorStatus_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.fpDetectorStatus = new FarPoint.Win.Spread.FpSpread();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.gbPointTypes = new System.Windows.Forms.GroupBox();
            this.cbSBeamDet = new System.Windows.Forms.CheckBox();
            this.cbSIonDet = new System.Windows.Forms.CheckBox();
            this.cbSAcclimateDet = new System.Windows.Forms.CheckBox();
            this.cbSHeatHighTempDet = new System.Windows.Forms.CheckBox();
            this.cbSHeatDet = new System.Windows.Forms.CheckBox();
            this.cbSPhotoHeatDet = new System.Windows.Forms.CheckBox();
            this.cbSPhotoDet = new System.Windows.Forms.CheckBox();
            this.cbBeamDet = new System.Windows.Forms.CheckBox();
            this.cbAcclimateDet = new System.Windows.Forms.CheckBox();
            this.cbHeatHighTempDet = new System.Windows.Forms.CheckBox();
            this.cbPhotoHeatDet = new System.Windows.Forms.CheckBox();
            this.cbShowAll = new System.Windows.Forms.CheckBox();
            this.cbIonDet = new System.Windows.Forms.CheckBox();
            this.cbHeatDet = new System.Windows.Forms.CheckBox();
            this.cbSIonDuctDet = new System.Windows.Forms.CheckBox();
            this.cbSPhotoDuctDet = new System.Windows.Forms.CheckBox();
            this.cbIonDuctDet = new System.Windows.Forms.CheckBox();
            this.cbPhotoDuctDet = new System.Windows.Forms.CheckBox();
            this.cbPhotoDet = new System.Windows.Forms.CheckBox();
            this.gbPointStatus = new System.Windows.Forms.GroupBox();
            this.cbOtherTrouble = new System.Windows.Forms.CheckBox();
            this.cbCalibTrouble = new System.Windows.Forms.CheckBox();
            this.cbCalibMaintenance = new System.Windows.Forms.CheckBox();
            this.cbNormal = new System.Windows.Forms.CheckBox();
            this.gbPointComplaince = new System.Windows.Forms.GroupBox();
            this.cbOutOfNFPA72 = new System.Windows.Forms.CheckBox();
            this.cbWithinNFPA72 = new System.Windows.Forms.CheckBox();
            this.gbSitePanelFilter = new System.Windows.Forms.GroupBox();
            this.tvNWStruct = new System.Windows.Forms.TreeView();
            this.installerActions1 = new DeploymentActions.InstallerActions();
            this.cbCODet = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.fpDetectorStatus_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDetectorStatus)).BeginInit();
            this.gbPointTypes.SuspendLayout();
            this.gbPointStatus.SuspendLayout();
            this.gbPointComplaince.SuspendLayout();
            this.gbSitePanelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer1.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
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
            enhancedColumnHeaderRenderer2.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer2.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer3
            // 
            enhancedColumnHeaderRenderer3.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer3.Name = "enhancedColumnHeaderRenderer3";
            enhancedColumnHeaderRenderer3.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer3.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer3.TextRotationAngle = 0D;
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
            // enhancedColumnHeaderRenderer8
            // 
            enhancedColumnHeaderRenderer8.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer8.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer8.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer8.Name = "enhancedColumnHeaderRenderer8";
            enhancedColumnHeaderRenderer8.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer8.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer8.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer9
            // 
            enhancedColumnHeaderRenderer9.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer9.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer9.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer9.Name = "enhancedColumnHeaderRenderer9";
            enhancedColumnHeaderRenderer9.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer9.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer9.TextRotationAngle = 0D;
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
            // enhancedColumnHeaderRenderer4
            // 
            enhancedColumnHeaderRenderer4.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer4.Name = "enhancedColumnHeaderRenderer4";
            enhancedColumnHeaderRenderer4.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer4.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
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
            // enhancedColumnHeaderRenderer5
            // 
            enhancedColumnHeaderRenderer5.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer5.Name = "enhancedColumnHeaderRenderer5";
            enhancedColumnHeaderRenderer5.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer5.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer5.TextRotationAngle = 0D;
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
            // enhancedColumnHeaderRenderer16
            // 
            enhancedColumnHeaderRenderer16.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer16.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer16.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer16.Name = "enhancedColumnHeaderRenderer16";
            enhancedColumnHeaderRenderer16.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer16.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer16.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer17
            // 
            enhancedColumnHeaderRenderer17.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer17.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer17.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer17.Name = "enhancedColumnHeaderRenderer17";
            enhancedColumnHeaderRenderer17.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer17.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer17.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer10
            // 
            enhancedRowHeaderRenderer10.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer10.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer10.Name = "enhancedRowHeaderRenderer10";
            enhancedRowHeaderRenderer10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer10.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer6
            // 
            enhancedColumnHeaderRenderer6.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer6.Name = "enhancedColumnHeaderRenderer6";
            enhancedColumnHeaderRenderer6.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer6.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer6.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer7
            // 
            enhancedColumnHeaderRenderer7.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer7.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer7.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer7.Name = "enhancedColumnHeaderRenderer7";
            enhancedColumnHeaderRenderer7.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer7.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer7.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer6
            // 
            enhancedRowHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer6.Name = "enhancedRowHeaderRenderer6";
            enhancedRowHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer6.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer10
            // 
            enhancedColumnHeaderRenderer10.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer10.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer10.Name = "enhancedColumnHeaderRenderer10";
            enhancedColumnHeaderRenderer10.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer10.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer10.TextRotationAngle = 0D;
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
            // enhancedColumnHeaderRenderer11
            // 
            enhancedColumnHeaderRenderer11.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer11.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer11.Name = "enhancedColumnHeaderRenderer11";
            enhancedColumnHeaderRenderer11.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer11.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer11.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer8
            // 
            enhancedRowHeaderRenderer8.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer8.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer8.Name = "enhancedRowHeaderRenderer8";
            enhancedRowHeaderRenderer8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer8.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer12
            // 
            enhancedColumnHeaderRenderer12.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer12.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer12.Name = "enhancedColumnHeaderRenderer12";
            enhancedColumnHeaderRenderer12.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer12.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer12.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer9
            // 
            enhancedRowHeaderRenderer9.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer9.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer9.Name = "enhancedRowHeaderRenderer9";
            enhancedRowHeaderRenderer9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer9.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer13
            // 
            enhancedColumnHeaderRenderer13.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer13.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer13.Name = "enhancedColumnHeaderRenderer13";
            enhancedColumnHeaderRenderer13.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer13.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer13.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer11
            // 
            enhancedRowHeaderRenderer11.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer11.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer11.Name = "enhancedRowHeaderRenderer11";
            enhancedRowHeaderRenderer11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer11.TextRotationAngle = 0D;
            // 
            // fpDetectorStatus_Sheet1
            // 
            this.fpDetectorStatus_Sheet1.Reset();
            this.fpDetectorStatus_Sheet1.SheetName = "Sheet1";
            this.fpDetectorStatus_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpDetectorStatus_Sheet1.ColumnCount = 17;
            this.fpDetectorStatus_Sheet1.RowCount = 4;
            this.fpDetectorStatus_Sheet1.AutoGenerateColumns = false;
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.fpDetectorStatus_Sheet1.Cells.Get(0, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpDetectorStatus_Sheet1.Cells.Get(0, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 0).ParseFormatString = "n";
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 0).Value = 12;
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 2).Tag = "";
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 3).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.fpDetectorStatus_Sheet1.Cells.Get(0, 3).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpDetectorStatus_Sheet1.Cells.Get(0, 3).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 3).ParseFormatString = "n";
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 3).Value = 11111111;
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 4).CellType = textCellType1;
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 4).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.fpDetectorStatus_Sheet1.Cells.Get(0, 4).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpDetectorStatus_Sheet1.Cells.Get(0, 4).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 4).ParseFormatString = "E";
            this.fpDetectorStatus_Sheet1.Cells.Get(0, 4).Value = "SAMPLETEXTSAMPLETEXT";
            this.fpDetectorStatus_Sheet1.ColumnHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Panel";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Zone";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Module";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Point";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "Name";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Type";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "Sen";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "ATL";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "ACA";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "MT";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "TT";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 11).Value = "CAV";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 12).Value = "CA%";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "PCA/CO";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 14).Value = "PA%";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 15).Value = "Status";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Cells.Get(0, 16).Value = "NFPA72";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpDetectorStatus_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpDetectorStatus_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpDetectorStatus_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpDetectorStatus_Sheet1.ColumnHeader.Rows.Get(0).Height = 26F;
            this.fpDetectorStatus_Sheet1.Columns.Get(0).AllowAutoSort = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(0).Label = "Panel";
            this.fpDetectorStatus_Sheet1.Columns.Get(0).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(0).Tag = "Panel";
            this.fpDetectorStatus_Sheet1.Columns.Get(0).Width = 52F;
            this.fpDetectorStatus_Sheet1.Columns.Get(1).AllowAutoSort = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(1).Label = "Zone";
            this.fpDetectorStatus_Sheet1.Columns.Get(1).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(1).Tag = "Zone";
            this.fpDetectorStatus_Sheet1.Columns.Get(1).Width = 49F;
            this.fpDetectorStatus_Sheet1.Columns.Get(2).AllowAutoSort = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(2).Label = "Module";
            this.fpDetectorStatus_Sheet1.Columns.Get(2).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(2).Tag = "Module";
            this.fpDetectorStatus_Sheet1.Columns.Get(2).Width = 61F;
            this.fpDetectorStatus_Sheet1.Columns.Get(3).AllowAutoSort = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(3).Label = "Point";
            this.fpDetectorStatus_Sheet1.Columns.Get(3).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(3).Tag = "Point";
            this.fpDetectorStatus_Sheet1.Columns.Get(3).Width = 49F;
            this.fpDetectorStatus_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(4).Label = "Name";
            this.fpDetectorStatus_Sheet1.Columns.Get(4).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(4).Tag = "Name";
            this.fpDetectorStatus_Sheet1.Columns.Get(4).Width = 102F;
            this.fpDetectorStatus_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(5).Label = "Type";
            this.fpDetectorStatus_Sheet1.Columns.Get(5).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(5).Tag = "Type";
            this.fpDetectorStatus_Sheet1.Columns.Get(5).Width = 116F;
            this.fpDetectorStatus_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(6).Label = "Sen";
            this.fpDetectorStatus_Sheet1.Columns.Get(6).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(6).Tag = "Sen";
            this.fpDetectorStatus_Sheet1.Columns.Get(6).Width = 40F;
            this.fpDetectorStatus_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(7).Label = "ATL";
            this.fpDetectorStatus_Sheet1.Columns.Get(7).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(7).Tag = "ATL";
            this.fpDetectorStatus_Sheet1.Columns.Get(7).Width = 40F;
            this.fpDetectorStatus_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(8).Label = "ACA";
            this.fpDetectorStatus_Sheet1.Columns.Get(8).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(8).Tag = "ACA";
            this.fpDetectorStatus_Sheet1.Columns.Get(8).Width = 40F;
            this.fpDetectorStatus_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(9).Label = "MT";
            this.fpDetectorStatus_Sheet1.Columns.Get(9).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(9).Tag = "MT";
            this.fpDetectorStatus_Sheet1.Columns.Get(9).Width = 40F;
            this.fpDetectorStatus_Sheet1.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(10).Label = "TT";
            this.fpDetectorStatus_Sheet1.Columns.Get(10).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(10).Tag = "TT";
            this.fpDetectorStatus_Sheet1.Columns.Get(10).Width = 40F;
            this.fpDetectorStatus_Sheet1.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(11).Label = "CAV";
            this.fpDetectorStatus_Sheet1.Columns.Get(11).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(11).Tag = "CAV";
            this.fpDetectorStatus_Sheet1.Columns.Get(11).Width = 40F;
            this.fpDetectorStatus_Sheet1.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(12).Label = "CA%";
            this.fpDetectorStatus_Sheet1.Columns.Get(12).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(12).Tag = "CA%";
            this.fpDetectorStatus_Sheet1.Columns.Get(12).Width = 40F;
            this.fpDetectorStatus_Sheet1.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(13).Label = "PCA/CO";
            this.fpDetectorStatus_Sheet1.Columns.Get(13).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(13).Tag = "PCA";
            this.fpDetectorStatus_Sheet1.Columns.Get(13).Width = 52F;
            this.fpDetectorStatus_Sheet1.Columns.Get(14).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(14).Label = "PA%";
            this.fpDetectorStatus_Sheet1.Columns.Get(14).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(14).Tag = "PA%";
            this.fpDetectorStatus_Sheet1.Columns.Get(14).Width = 40F;
            this.fpDetectorStatus_Sheet1.Columns.Get(15).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(15).Label = "Status";
            this.fpDetectorStatus_Sheet1.Columns.Get(15).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(15).Tag = "Status";
            this.fpDetectorStatus_Sheet1.Columns.Get(15).Width = 122F;
            this.fpDetectorStatus_Sheet1.Columns.Get(16).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpDetectorStatus_Sheet1.Columns.Get(16).Label = "NFPA72";
            this.fpDetectorStatus_Sheet1.Columns.Get(16).Locked = true;
            this.fpDetectorStatus_Sheet1.Columns.Get(16).Tag = "NFPA72";
            this.fpDetectorStatus_Sheet1.Columns.Get(16).Width = 51F;
            this.fpDetectorStatus_Sheet1.DataAutoCellTypes = false;
            this.fpDetectorStatus_Sheet1.DataAutoHeadings = false;
            this.fpDetectorStatus_Sheet1.DataAutoSizeColumns = false;
            this.fpDetectorStatus_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpDetectorStatus_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpDetectorStatus_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpDetectorStatus_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpDetectorStatus_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpDetectorStatus_Sheet1.RowHeader.Visible = false;
            this.fpDetectorStatus_Sheet1.SelectionBackColor = System.Drawing.Color.Black;
            this.fpDetectorStatus_Sheet1.SelectionForeColor = System.Drawing.Color.White;
            this.fpDetectorStatus_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpDetectorStatus_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpDetectorStatus_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpDetectorStatus
            // 
            this.fpDetectorStatus.AccessibleDescription = "fpDetectorStatus, Sheet1, Row 0, Column 0, 12";
            this.fpDetectorStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpDetectorStatus.BackColor = System.Drawing.SystemColors.Control;
            this.fpDetectorStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpDetectorStatus.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpDetectorStatus.Location = new System.Drawing.Point(0, 203);
            this.fpDetectorStatus.Name = "fpDetectorStatus";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.Renderer = enhancedColumnHeaderRenderer12;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.Renderer = enhancedRowHeaderRenderer9;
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
            this.fpDetectorStatus.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpDetectorStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpDetectorStatus.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpDetectorStatus.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpDetectorStatus_Sheet1});
            this.fpDetectorStatus.Size = new System.Drawing.Size(1169, 318);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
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
            this.fpDetectorStatus.Skin = spreadSkin1;
            this.fpDetectorStatus.TabIndex = 5;
            this.fpDetectorStatus.TabStripRatio = 0.330043859649123D;
            this.fpDetectorStatus.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.CheckFileExists = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // gbPointTypes
            // 
            this.gbPointTypes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbPointTypes.Controls.Add(this.cbCODet);
            this.gbPointTypes.Controls.Add(this.cbSBeamDet);
            this.gbPointTypes.Controls.Add(this.cbSIonDet);
            this.gbPointTypes.Controls.Add(this.cbSAcclimateDet);
            this.gbPointTypes.Controls.Add(this.cbSHeatHighTempDet);
            this.gbPointTypes.Controls.Add(this.cbSHeatDet);
            this.gbPointTypes.Controls.Add(this.cbSPhotoHeatDet);
            this.gbPointTypes.Controls.Add(this.cbSPhotoDet);
            this.gbPointTypes.Controls.Add(this.cbBeamDet);
            this.gbPointTypes.Controls.Add(this.cbAcclimateDet);
            this.gbPointTypes.Controls.Add(this.cbHeatHighTempDet);
            this.gbPointTypes.Controls.Add(this.cbPhotoHeatDet);
            this.gbPointTypes.Controls.Add(this.cbShowAll);
            this.gbPointTypes.Controls.Add(this.cbIonDet);
            this.gbPointTypes.Controls.Add(this.cbHeatDet);
            this.gbPointTypes.Controls.Add(this.cbSIonDuctDet);
            this.gbPointTypes.Controls.Add(this.cbSPhotoDuctDet);
            this.gbPointTypes.Controls.Add(this.cbIonDuctDet);
            this.gbPointTypes.Controls.Add(this.cbPhotoDuctDet);
            this.gbPointTypes.Controls.Add(this.cbPhotoDet);
            this.gbPointTypes.Location = new System.Drawing.Point(194, 5);
            this.gbPointTypes.Name = "gbPointTypes";
            this.gbPointTypes.Size = new System.Drawing.Size(587, 192);
            this.gbPointTypes.TabIndex = 2;
            this.gbPointTypes.TabStop = false;
            this.gbPointTypes.Text = "Show Point Types";
            // 
            // cbSBeamDet
            // 
            this.cbSBeamDet.AutoSize = true;
            this.cbSBeamDet.Checked = true;
            this.cbSBeamDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSBeamDet.Location = new System.Drawing.Point(372, 91);
            this.cbSBeamDet.Name = "cbSBeamDet";
            this.cbSBeamDet.Size = new System.Drawing.Size(155, 17);
            this.cbSBeamDet.TabIndex = 19;
            this.cbSBeamDet.Text = "Supervisory Beam Detector";
            this.cbSBeamDet.UseVisualStyleBackColor = true;
            this.cbSBeamDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbSIonDet
            // 
            this.cbSIonDet.AutoSize = true;
            this.cbSIonDet.Checked = true;
            this.cbSIonDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSIonDet.Location = new System.Drawing.Point(372, 41);
            this.cbSIonDet.Name = "cbSIonDet";
            this.cbSIonDet.Size = new System.Drawing.Size(143, 17);
            this.cbSIonDet.TabIndex = 18;
            this.cbSIonDet.Text = "Supervisory Ion Detector";
            this.cbSIonDet.UseVisualStyleBackColor = true;
            this.cbSIonDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbSAcclimateDet
            // 
            this.cbSAcclimateDet.AutoSize = true;
            this.cbSAcclimateDet.Checked = true;
            this.cbSAcclimateDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSAcclimateDet.Location = new System.Drawing.Point(372, 16);
            this.cbSAcclimateDet.Name = "cbSAcclimateDet";
            this.cbSAcclimateDet.Size = new System.Drawing.Size(174, 17);
            this.cbSAcclimateDet.TabIndex = 17;
            this.cbSAcclimateDet.Text = "Supervisory Acclimate Detector";
            this.cbSAcclimateDet.UseVisualStyleBackColor = true;
            this.cbSAcclimateDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbSHeatHighTempDet
            // 
            this.cbSHeatHighTempDet.AutoSize = true;
            this.cbSHeatHighTempDet.Checked = true;
            this.cbSHeatHighTempDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSHeatHighTempDet.Location = new System.Drawing.Point(162, 161);
            this.cbSHeatHighTempDet.Name = "cbSHeatHighTempDet";
            this.cbSHeatHighTempDet.Size = new System.Drawing.Size(206, 17);
            this.cbSHeatHighTempDet.TabIndex = 16;
            this.cbSHeatHighTempDet.Text = "Supervisory Heat High Temp Detector";
            this.cbSHeatHighTempDet.UseVisualStyleBackColor = true;
            this.cbSHeatHighTempDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbSHeatDet
            // 
            this.cbSHeatDet.AutoSize = true;
            this.cbSHeatDet.Checked = true;
            this.cbSHeatDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSHeatDet.Location = new System.Drawing.Point(162, 138);
            this.cbSHeatDet.Name = "cbSHeatDet";
            this.cbSHeatDet.Size = new System.Drawing.Size(151, 17);
            this.cbSHeatDet.TabIndex = 15;
            this.cbSHeatDet.Text = "Supervisory Heat Detector";
            this.cbSHeatDet.UseVisualStyleBackColor = true;
            this.cbSHeatDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbSPhotoHeatDet
            // 
            this.cbSPhotoHeatDet.AutoSize = true;
            this.cbSPhotoHeatDet.Checked = true;
            this.cbSPhotoHeatDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSPhotoHeatDet.Location = new System.Drawing.Point(162, 114);
            this.cbSPhotoHeatDet.Name = "cbSPhotoHeatDet";
            this.cbSPhotoHeatDet.Size = new System.Drawing.Size(182, 17);
            this.cbSPhotoHeatDet.TabIndex = 14;
            this.cbSPhotoHeatDet.Text = "Supervisory Photo Heat Detector";
            this.cbSPhotoHeatDet.UseVisualStyleBackColor = true;
            this.cbSPhotoHeatDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbSPhotoDet
            // 
            this.cbSPhotoDet.AutoSize = true;
            this.cbSPhotoDet.Checked = true;
            this.cbSPhotoDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSPhotoDet.Location = new System.Drawing.Point(162, 65);
            this.cbSPhotoDet.Name = "cbSPhotoDet";
            this.cbSPhotoDet.Size = new System.Drawing.Size(156, 17);
            this.cbSPhotoDet.TabIndex = 13;
            this.cbSPhotoDet.Text = "Supervisory Photo Detector";
            this.cbSPhotoDet.UseVisualStyleBackColor = true;
            this.cbSPhotoDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbBeamDet
            // 
            this.cbBeamDet.AutoSize = true;
            this.cbBeamDet.Checked = true;
            this.cbBeamDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBeamDet.Location = new System.Drawing.Point(162, 41);
            this.cbBeamDet.Name = "cbBeamDet";
            this.cbBeamDet.Size = new System.Drawing.Size(97, 17);
            this.cbBeamDet.TabIndex = 12;
            this.cbBeamDet.Text = "Beam Detector";
            this.cbBeamDet.UseVisualStyleBackColor = true;
            this.cbBeamDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbAcclimateDet
            // 
            this.cbAcclimateDet.AutoSize = true;
            this.cbAcclimateDet.Checked = true;
            this.cbAcclimateDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAcclimateDet.Location = new System.Drawing.Point(10, 138);
            this.cbAcclimateDet.Name = "cbAcclimateDet";
            this.cbAcclimateDet.Size = new System.Drawing.Size(116, 17);
            this.cbAcclimateDet.TabIndex = 11;
            this.cbAcclimateDet.Text = "Acclimate Detector";
            this.cbAcclimateDet.UseVisualStyleBackColor = true;
            this.cbAcclimateDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbHeatHighTempDet
            // 
            this.cbHeatHighTempDet.AutoSize = true;
            this.cbHeatHighTempDet.Checked = true;
            this.cbHeatHighTempDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHeatHighTempDet.Location = new System.Drawing.Point(10, 114);
            this.cbHeatHighTempDet.Name = "cbHeatHighTempDet";
            this.cbHeatHighTempDet.Size = new System.Drawing.Size(148, 17);
            this.cbHeatHighTempDet.TabIndex = 10;
            this.cbHeatHighTempDet.Text = "Heat High Temp Detector";
            this.cbHeatHighTempDet.UseVisualStyleBackColor = true;
            this.cbHeatHighTempDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbPhotoHeatDet
            // 
            this.cbPhotoHeatDet.AutoSize = true;
            this.cbPhotoHeatDet.Checked = true;
            this.cbPhotoHeatDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPhotoHeatDet.Location = new System.Drawing.Point(10, 66);
            this.cbPhotoHeatDet.Name = "cbPhotoHeatDet";
            this.cbPhotoHeatDet.Size = new System.Drawing.Size(124, 17);
            this.cbPhotoHeatDet.TabIndex = 9;
            this.cbPhotoHeatDet.Text = "Photo Heat Detector";
            this.cbPhotoHeatDet.UseVisualStyleBackColor = true;
            this.cbPhotoHeatDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbShowAll
            // 
            this.cbShowAll.AutoSize = true;
            this.cbShowAll.Checked = true;
            this.cbShowAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowAll.Location = new System.Drawing.Point(372, 138);
            this.cbShowAll.Name = "cbShowAll";
            this.cbShowAll.Size = new System.Drawing.Size(67, 17);
            this.cbShowAll.TabIndex = 8;
            this.cbShowAll.Text = "Show All";
            this.cbShowAll.UseVisualStyleBackColor = true;
            this.cbShowAll.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbIonDet
            // 
            this.cbIonDet.AutoSize = true;
            this.cbIonDet.Checked = true;
            this.cbIonDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIonDet.Location = new System.Drawing.Point(10, 161);
            this.cbIonDet.Name = "cbIonDet";
            this.cbIonDet.Size = new System.Drawing.Size(85, 17);
            this.cbIonDet.TabIndex = 2;
            this.cbIonDet.Text = "Ion Detector";
            this.cbIonDet.UseVisualStyleBackColor = true;
            this.cbIonDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbHeatDet
            // 
            this.cbHeatDet.AutoSize = true;
            this.cbHeatDet.Checked = true;
            this.cbHeatDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHeatDet.Location = new System.Drawing.Point(10, 91);
            this.cbHeatDet.Name = "cbHeatDet";
            this.cbHeatDet.Size = new System.Drawing.Size(93, 17);
            this.cbHeatDet.TabIndex = 3;
            this.cbHeatDet.Text = "Heat Detector";
            this.cbHeatDet.UseVisualStyleBackColor = true;
            this.cbHeatDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbSIonDuctDet
            // 
            this.cbSIonDuctDet.AutoSize = true;
            this.cbSIonDuctDet.Checked = true;
            this.cbSIonDuctDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSIonDuctDet.Location = new System.Drawing.Point(372, 66);
            this.cbSIonDuctDet.Name = "cbSIonDuctDet";
            this.cbSIonDuctDet.Size = new System.Drawing.Size(169, 17);
            this.cbSIonDuctDet.TabIndex = 7;
            this.cbSIonDuctDet.Text = "Supervisory Ion Duct Detector";
            this.cbSIonDuctDet.UseVisualStyleBackColor = true;
            this.cbSIonDuctDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbSPhotoDuctDet
            // 
            this.cbSPhotoDuctDet.AutoSize = true;
            this.cbSPhotoDuctDet.Checked = true;
            this.cbSPhotoDuctDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSPhotoDuctDet.Location = new System.Drawing.Point(162, 91);
            this.cbSPhotoDuctDet.Name = "cbSPhotoDuctDet";
            this.cbSPhotoDuctDet.Size = new System.Drawing.Size(182, 17);
            this.cbSPhotoDuctDet.TabIndex = 6;
            this.cbSPhotoDuctDet.Text = "Supervisory Photo Duct Detector";
            this.cbSPhotoDuctDet.UseVisualStyleBackColor = true;
            this.cbSPhotoDuctDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbIonDuctDet
            // 
            this.cbIonDuctDet.AutoSize = true;
            this.cbIonDuctDet.Checked = true;
            this.cbIonDuctDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIonDuctDet.Location = new System.Drawing.Point(162, 16);
            this.cbIonDuctDet.Name = "cbIonDuctDet";
            this.cbIonDuctDet.Size = new System.Drawing.Size(111, 17);
            this.cbIonDuctDet.TabIndex = 5;
            this.cbIonDuctDet.Text = "Ion Duct Detector";
            this.cbIonDuctDet.UseVisualStyleBackColor = true;
            this.cbIonDuctDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbPhotoDuctDet
            // 
            this.cbPhotoDuctDet.AutoSize = true;
            this.cbPhotoDuctDet.Checked = true;
            this.cbPhotoDuctDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPhotoDuctDet.Location = new System.Drawing.Point(10, 41);
            this.cbPhotoDuctDet.Name = "cbPhotoDuctDet";
            this.cbPhotoDuctDet.Size = new System.Drawing.Size(124, 17);
            this.cbPhotoDuctDet.TabIndex = 4;
            this.cbPhotoDuctDet.Text = "Photo Duct Detector";
            this.cbPhotoDuctDet.UseVisualStyleBackColor = true;
            this.cbPhotoDuctDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbPhotoDet
            // 
            this.cbPhotoDet.AutoSize = true;
            this.cbPhotoDet.Checked = true;
            this.cbPhotoDet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPhotoDet.Location = new System.Drawing.Point(10, 16);
            this.cbPhotoDet.Name = "cbPhotoDet";
            this.cbPhotoDet.Size = new System.Drawing.Size(98, 17);
            this.cbPhotoDet.TabIndex = 1;
            this.cbPhotoDet.Text = "Photo Detector";
            this.cbPhotoDet.UseVisualStyleBackColor = true;
            this.cbPhotoDet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // gbPointStatus
            // 
            this.gbPointStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbPointStatus.Controls.Add(this.cbOtherTrouble);
            this.gbPointStatus.Controls.Add(this.cbCalibTrouble);
            this.gbPointStatus.Controls.Add(this.cbCalibMaintenance);
            this.gbPointStatus.Controls.Add(this.cbNormal);
            this.gbPointStatus.Location = new System.Drawing.Point(787, 5);
            this.gbPointStatus.Name = "gbPointStatus";
            this.gbPointStatus.Size = new System.Drawing.Size(178, 123);
            this.gbPointStatus.TabIndex = 3;
            this.gbPointStatus.TabStop = false;
            this.gbPointStatus.Text = "Show Point Status";
            // 
            // cbOtherTrouble
            // 
            this.cbOtherTrouble.AutoSize = true;
            this.cbOtherTrouble.Checked = true;
            this.cbOtherTrouble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOtherTrouble.Location = new System.Drawing.Point(10, 90);
            this.cbOtherTrouble.Name = "cbOtherTrouble";
            this.cbOtherTrouble.Size = new System.Drawing.Size(92, 17);
            this.cbOtherTrouble.TabIndex = 4;
            this.cbOtherTrouble.Text = "Other troubles";
            this.cbOtherTrouble.UseVisualStyleBackColor = true;
            this.cbOtherTrouble.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbCalibTrouble
            // 
            this.cbCalibTrouble.AutoSize = true;
            this.cbCalibTrouble.Checked = true;
            this.cbCalibTrouble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCalibTrouble.Location = new System.Drawing.Point(10, 65);
            this.cbCalibTrouble.Name = "cbCalibTrouble";
            this.cbCalibTrouble.Size = new System.Drawing.Size(114, 17);
            this.cbCalibTrouble.TabIndex = 3;
            this.cbCalibTrouble.Text = "Calibration Trouble";
            this.cbCalibTrouble.UseVisualStyleBackColor = true;
            this.cbCalibTrouble.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbCalibMaintenance
            // 
            this.cbCalibMaintenance.AutoSize = true;
            this.cbCalibMaintenance.Checked = true;
            this.cbCalibMaintenance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCalibMaintenance.Location = new System.Drawing.Point(10, 40);
            this.cbCalibMaintenance.Name = "cbCalibMaintenance";
            this.cbCalibMaintenance.Size = new System.Drawing.Size(140, 17);
            this.cbCalibMaintenance.TabIndex = 2;
            this.cbCalibMaintenance.Text = "Calibration Maintenance";
            this.cbCalibMaintenance.UseVisualStyleBackColor = true;
            this.cbCalibMaintenance.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbNormal
            // 
            this.cbNormal.AutoSize = true;
            this.cbNormal.Checked = true;
            this.cbNormal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNormal.Location = new System.Drawing.Point(10, 15);
            this.cbNormal.Name = "cbNormal";
            this.cbNormal.Size = new System.Drawing.Size(59, 17);
            this.cbNormal.TabIndex = 1;
            this.cbNormal.Text = "Normal";
            this.cbNormal.UseVisualStyleBackColor = true;
            this.cbNormal.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // gbPointComplaince
            // 
            this.gbPointComplaince.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbPointComplaince.Controls.Add(this.cbOutOfNFPA72);
            this.gbPointComplaince.Controls.Add(this.cbWithinNFPA72);
            this.gbPointComplaince.Location = new System.Drawing.Point(970, 5);
            this.gbPointComplaince.Name = "gbPointComplaince";
            this.gbPointComplaince.Size = new System.Drawing.Size(160, 71);
            this.gbPointComplaince.TabIndex = 4;
            this.gbPointComplaince.TabStop = false;
            this.gbPointComplaince.Text = "Show Point Compliance";
            // 
            // cbOutOfNFPA72
            // 
            this.cbOutOfNFPA72.AutoSize = true;
            this.cbOutOfNFPA72.Checked = true;
            this.cbOutOfNFPA72.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOutOfNFPA72.Location = new System.Drawing.Point(10, 40);
            this.cbOutOfNFPA72.Name = "cbOutOfNFPA72";
            this.cbOutOfNFPA72.Size = new System.Drawing.Size(122, 17);
            this.cbOutOfNFPA72.TabIndex = 2;
            this.cbOutOfNFPA72.Text = "No : out of NFPA 72";
            this.cbOutOfNFPA72.UseVisualStyleBackColor = true;
            this.cbOutOfNFPA72.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // cbWithinNFPA72
            // 
            this.cbWithinNFPA72.AutoSize = true;
            this.cbWithinNFPA72.Checked = true;
            this.cbWithinNFPA72.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWithinNFPA72.Location = new System.Drawing.Point(10, 15);
            this.cbWithinNFPA72.Name = "cbWithinNFPA72";
            this.cbWithinNFPA72.Size = new System.Drawing.Size(126, 17);
            this.cbWithinNFPA72.TabIndex = 1;
            this.cbWithinNFPA72.Text = "Yes : within NFPA 72";
            this.cbWithinNFPA72.UseVisualStyleBackColor = true;
            this.cbWithinNFPA72.CheckStateChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // gbSitePanelFilter
            // 
            this.gbSitePanelFilter.AutoSize = true;
            this.gbSitePanelFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbSitePanelFilter.Controls.Add(this.tvNWStruct);
            this.gbSitePanelFilter.Location = new System.Drawing.Point(5, 5);
            this.gbSitePanelFilter.Name = "gbSitePanelFilter";
            this.gbSitePanelFilter.Size = new System.Drawing.Size(184, 192);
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
            this.tvNWStruct.Size = new System.Drawing.Size(178, 173);
            this.tvNWStruct.TabIndex = 1;
            this.tvNWStruct.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvNWStruct_AfterCheck);
            // 
            // cbCODet
            // 
            this.cbCODet.AutoSize = true;
            this.cbCODet.Checked = true;
            this.cbCODet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCODet.Location = new System.Drawing.Point(372, 114);
            this.cbCODet.Name = "cbCODet";
            this.cbCODet.Size = new System.Drawing.Size(85, 17);
            this.cbCODet.TabIndex = 20;
            this.cbCODet.Text = "CO Detector";
            this.cbCODet.UseVisualStyleBackColor = true;
            this.cbCODet.CheckedChanged += new System.EventHandler(this.cbPhotoDet_CheckedChanged_1);
            // 
            // DetectorStatus
            // 
            this.ClientSize = new System.Drawing.Size(1170, 521);
            this.Controls.Add(this.gbSitePanelFilter);
            this.Controls.Add(this.fpDetectorStatus);
            this.Controls.Add(this.gbPointComplaince);
            this.Controls.Add(this.gbPointStatus);
            this.Controls.Add(this.gbPointTypes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DetectorStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "6820DetectorStatus";
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetectorStatus_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DetectorStatus_FormClosed);
            this.Load += new System.EventHandler(this.DetectorStatus_Load);
            this.Resize += new System.EventHandler(this.DetectorStatus_Resize);
            this.SystemColorsChanged += new System.EventHandler(this.DetectorStatus_SystemColorsChanged);
            ((System.ComponentModel.ISupportInitialize)(this.fpDetectorStatus_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpDetectorStatus)).EndInit();
            this.gbPointTypes.ResumeLayout(false);
            this.gbPointTypes.PerformLayout();
            this.gbPointStatus.ResumeLayout(false);
            this.gbPointStatus.PerformLayout();
            this.gbPointComplaince.ResumeLayout(false);
            this.gbPointComplaince.PerformLayout();
            this.gbSitePanelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.PrintDialog printDialog1;
        public FarPoint.Win.Spread.FpSpread fpDetectorStatus;
        private System.Windows.Forms.GroupBox gbPointTypes;
        private System.Windows.Forms.CheckBox cbIonDet;
        private System.Windows.Forms.CheckBox cbHeatDet;
        private System.Windows.Forms.CheckBox cbSIonDuctDet;
        private System.Windows.Forms.CheckBox cbSPhotoDuctDet;
        private System.Windows.Forms.CheckBox cbIonDuctDet;
        private System.Windows.Forms.CheckBox cbPhotoDuctDet;
        private System.Windows.Forms.CheckBox cbPhotoDet;
        private System.Windows.Forms.GroupBox gbPointStatus;
        private System.Windows.Forms.CheckBox cbOtherTrouble;
        private System.Windows.Forms.CheckBox cbCalibTrouble;
        private System.Windows.Forms.CheckBox cbCalibMaintenance;
        private System.Windows.Forms.CheckBox cbNormal;
        private System.Windows.Forms.GroupBox gbPointComplaince;
        private System.Windows.Forms.CheckBox cbOutOfNFPA72;
        private System.Windows.Forms.CheckBox cbWithinNFPA72;
        private System.Windows.Forms.GroupBox gbSitePanelFilter;
        private System.Windows.Forms.TreeView tvNWStruct;
        private System.Windows.Forms.CheckBox cbShowAll;
        private FarPoint.Win.Spread.SheetView fpDetectorStatus_Sheet1;
        private System.Windows.Forms.CheckBox cbAcclimateDet;
        private System.Windows.Forms.CheckBox cbHeatHighTempDet;
        private System.Windows.Forms.CheckBox cbPhotoHeatDet;
        private DeploymentActions.InstallerActions installerActions1;
        private System.Windows.Forms.CheckBox cbSPhotoHeatDet;
        private System.Windows.Forms.CheckBox cbSPhotoDet;
        private System.Windows.Forms.CheckBox cbBeamDet;
        private System.Windows.Forms.CheckBox cbSHeatHighTempDet;
        private System.Windows.Forms.CheckBox cbSHeatDet;
        private System.Windows.Forms.CheckBox cbSAcclimateDet;
        private System.Windows.Forms.CheckBox cbSBeamDet;
        private System.Windows.Forms.CheckBox cbSIonDet;
        private System.Windows.Forms.CheckBox cbCODet;
    }
}
