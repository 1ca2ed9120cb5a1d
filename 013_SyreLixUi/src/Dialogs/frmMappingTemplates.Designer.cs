namespace SyreLix.Ui.Dialogs
{
    partial class frmMappingTemplates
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer28 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer23 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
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
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRestorDefaults = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPath = new System.Windows.Forms.Label();
            this.dcSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.dcOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.cmYesNo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmCadence = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMTMenu = new System.Windows.Forms.ToolStrip();
            this.tsBtnLoadMappingCharacteristicsFile = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSaveMappingCharacteristicsFile = new System.Windows.Forms.ToolStripButton();
            this.fpMappingCharacteristics = new FarPoint.Win.Spread.FpSpread();
            this.fpMappingCharacteristics_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.mnuTemplate = new System.Windows.Forms.MenuStrip();
            this.mmnuFileMappingCharacteristics = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiFileLoadMappingCharacteristicsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiFileSaveMappingCharacteristicsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMappingCharacteristicsFileName = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tsMTMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpMappingCharacteristics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMappingCharacteristics_Sheet1)).BeginInit();
            this.mnuTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer28
            // 
            enhancedColumnHeaderRenderer28.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer28.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer28.Name = "enhancedColumnHeaderRenderer28";
            enhancedColumnHeaderRenderer28.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer28.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer28.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer23
            // 
            enhancedRowHeaderRenderer23.Name = "enhancedRowHeaderRenderer23";
            enhancedRowHeaderRenderer23.TextRotationAngle = 0D;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(413, 309);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(515, 309);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRestorDefaults
            // 
            this.btnRestorDefaults.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRestorDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestorDefaults.Location = new System.Drawing.Point(617, 309);
            this.btnRestorDefaults.Name = "btnRestorDefaults";
            this.btnRestorDefaults.Size = new System.Drawing.Size(100, 23);
            this.btnRestorDefaults.TabIndex = 3;
            this.btnRestorDefaults.Text = "Restore Defaults";
            this.btnRestorDefaults.UseVisualStyleBackColor = true;
            this.btnRestorDefaults.Click += new System.EventHandler(this.btnRestorDefaults_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.75908F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.59406F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.48185F));
            this.tableLayoutPanel1.Controls.Add(this.lblPath, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPath
            // 
            this.lblPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPath.AutoEllipsis = true;
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(3, 37);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(75, 26);
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = "Path to Account files :";
            // 
            // dcSaveFile
            // 
            this.dcSaveFile.DefaultExt = "Model not foundConfigMC";
            this.dcSaveFile.Filter = "Mapping Characteristics File(*.Model not foundConfigMC)|*.Model not foundConfigMC";
            this.dcSaveFile.Title = "Save Mapping Characteristics File As";
            // 
            // dcOpenFile
            // 
            this.dcOpenFile.Filter = "Mapping Characteristics File(*.Model not foundConfigMC)|*.Model not foundConfigMC";
            this.dcOpenFile.Title = "Open Mapping Characteristics File";
            // 
            // cmYesNo
            // 
            this.cmYesNo.Name = "cmYesNo";
            this.cmYesNo.Size = new System.Drawing.Size(61, 4);
            this.cmYesNo.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmYesNo_ItemClicked);
            // 
            // cmCadence
            // 
            this.cmCadence.Name = "cmCadence";
            this.cmCadence.Size = new System.Drawing.Size(61, 4);
            this.cmCadence.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmCadence_ItemClicked);
            // 
            // tsMTMenu
            // 
            this.tsMTMenu.AutoSize = false;
            this.tsMTMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnLoadMappingCharacteristicsFile,
            this.tsBtnSaveMappingCharacteristicsFile});
            this.tsMTMenu.Location = new System.Drawing.Point(0, 24);
            this.tsMTMenu.Name = "tsMTMenu";
            this.tsMTMenu.Size = new System.Drawing.Size(1131, 29);
            this.tsMTMenu.TabIndex = 13;
            this.tsMTMenu.Text = "toolStrip1";
            // 
            // tsBtnLoadMappingCharacteristicsFile
            // 
            this.tsBtnLoadMappingCharacteristicsFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnLoadMappingCharacteristicsFile.Image = global::SyreLix.Ui.Properties.Resources.OpenFile;
            this.tsBtnLoadMappingCharacteristicsFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnLoadMappingCharacteristicsFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLoadMappingCharacteristicsFile.Name = "tsBtnLoadMappingCharacteristicsFile";
            this.tsBtnLoadMappingCharacteristicsFile.Size = new System.Drawing.Size(28, 26);
            this.tsBtnLoadMappingCharacteristicsFile.Text = "Load Mapping Characteristics File";
            this.tsBtnLoadMappingCharacteristicsFile.Click += new System.EventHandler(this.tsBtnLoadTemplate_Click);
            // 
            // tsBtnSaveMappingCharacteristicsFile
            // 
            this.tsBtnSaveMappingCharacteristicsFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSaveMappingCharacteristicsFile.Image = global::SyreLix.Ui.Properties.Resources.SaveFile_24;
            this.tsBtnSaveMappingCharacteristicsFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSaveMappingCharacteristicsFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSaveMappingCharacteristicsFile.Name = "tsBtnSaveMappingCharacteristicsFile";
            this.tsBtnSaveMappingCharacteristicsFile.Size = new System.Drawing.Size(28, 26);
            this.tsBtnSaveMappingCharacteristicsFile.Text = "Save Mapping Characteristics File";
            this.tsBtnSaveMappingCharacteristicsFile.Click += new System.EventHandler(this.tsBtnSaveTemplate_Click);
            // 
            // fpMappingCharacteristics
            // 
            this.fpMappingCharacteristics.AccessibleDescription = "fpMappingCharacteristics, Sheet1, Row 0, Column 0, ";
            this.fpMappingCharacteristics.AllowColumnMove = true;
            this.fpMappingCharacteristics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpMappingCharacteristics.BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpMappingCharacteristics.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpMappingCharacteristics.Location = new System.Drawing.Point(3, 110);
            this.fpMappingCharacteristics.Name = "fpMappingCharacteristics";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.Renderer = enhancedColumnHeaderRenderer28;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.Renderer = enhancedRowHeaderRenderer23;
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
            this.fpMappingCharacteristics.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpMappingCharacteristics.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpMappingCharacteristics.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpMappingCharacteristics_Sheet1});
            this.fpMappingCharacteristics.Size = new System.Drawing.Size(1124, 192);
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
            this.fpMappingCharacteristics.Skin = spreadSkin1;
            this.fpMappingCharacteristics.TabIndex = 14;
            this.fpMappingCharacteristics.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpMappingCharacteristics.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpMappingTemplateCharacteristics_CellClick);
            this.fpMappingCharacteristics.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpMappingTemplateCharacteristics_KeyPress);
            // 
            // fpMappingCharacteristics_Sheet1
            // 
            this.fpMappingCharacteristics_Sheet1.Reset();
            this.fpMappingCharacteristics_Sheet1.SheetName = "Sheet1";
            this.fpMappingCharacteristics_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpMappingCharacteristics_Sheet1.ColumnCount = 13;
            this.fpMappingCharacteristics_Sheet1.RowCount = 8;
            this.fpMappingCharacteristics_Sheet1.AutoGenerateColumns = false;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 0).Tag = "SilenceInhibit";
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(0, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(1, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(2, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(3, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(4, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(5, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(6, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 8).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Cells.Get(7, 9).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Man Pull";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Water Flow";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Det";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Aux1";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "Aux2";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Pre Alarm";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "Interlock Alert";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Interlock Release";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Super";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "Trouble";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "Reserved";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 11).Value = "Reserved";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Cells.Get(0, 12).Value = "Status Point";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpMappingCharacteristics_Sheet1.ColumnHeader.Rows.Get(0).Height = 29F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).Label = "Man Pull";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).Tag = "ManPull";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(0).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).Label = "Water Flow";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).Tag = "WaterFlow";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(1).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).Label = "Det";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).Tag = "Det";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(2).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).Label = "Aux1";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).Tag = "Aux1";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(3).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).Label = "Aux2";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).Tag = "Aux2";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(4).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).Label = "Pre Alarm";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).Tag = "PreAlarm";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(5).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).Label = "Interlock Alert";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).Tag = "InterlockAlert";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(6).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).Label = "Interlock Release";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).Tag = "InterlockRelease";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(7).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).Label = "Super";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).Tag = "Super";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(8).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).Label = "Trouble";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).Tag = "Trouble";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(9).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(10).Label = "Reserved";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(10).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(10).Tag = "CoAlarm";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(10).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(11).Label = "Reserved";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(11).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(11).Tag = "CoSupervisory";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(11).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(12).Label = "Status Point";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(12).Locked = true;
            this.fpMappingCharacteristics_Sheet1.Columns.Get(12).Tag = "StatusPoint";
            this.fpMappingCharacteristics_Sheet1.Columns.Get(12).Width = 80F;
            this.fpMappingCharacteristics_Sheet1.DataAutoCellTypes = false;
            this.fpMappingCharacteristics_Sheet1.DataAutoHeadings = false;
            this.fpMappingCharacteristics_Sheet1.DataAutoSizeColumns = false;
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(0, 0).Value = "Enabled";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(1, 0).Value = "Latching";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(2, 0).Value = "Silenceable";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(3, 0).Value = "Output Pattern";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(4, 0).Value = "Silence Inhibit";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(5, 0).Value = "Auto Silence";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(6, 0).Value = "Auto Unsilence";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Cells.Get(7, 0).Value = "Startup Delay";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpMappingCharacteristics_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpMappingCharacteristics_Sheet1.RowHeader.Columns.Get(0).Width = 82F;
            this.fpMappingCharacteristics_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpMappingCharacteristics_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpMappingCharacteristics_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(0).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(0).Label = "Enabled";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(0).Tag = "Enabled";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(1).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(1).Label = "Latching";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(1).Tag = "Latching";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(2).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(2).Label = "Silenceable";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(2).Tag = "Silenceable";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(3).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(3).Label = "Output Pattern";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(3).Tag = "OutputPattern";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(4).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(4).Label = "Silence Inhibit";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(4).Tag = "SilenceInhibit";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(5).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(5).Label = "Auto Silence";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(5).Tag = "AutoSilence";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(6).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(6).Label = "Auto Unsilence";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(6).Tag = "AutoUnsilence";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).BackColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).Height = 21F;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).Label = "Startup Delay";
            this.fpMappingCharacteristics_Sheet1.Rows.Get(7).Tag = "StartupDelay";
            this.fpMappingCharacteristics_Sheet1.SelectionBackColor = System.Drawing.Color.Black;
            this.fpMappingCharacteristics_Sheet1.SelectionForeColor = System.Drawing.Color.White;
            this.fpMappingCharacteristics_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpMappingCharacteristics_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpMappingCharacteristics_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // mnuTemplate
            // 
            this.mnuTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmnuFileMappingCharacteristics});
            this.mnuTemplate.Location = new System.Drawing.Point(0, 0);
            this.mnuTemplate.Name = "mnuTemplate";
            this.mnuTemplate.Size = new System.Drawing.Size(1131, 24);
            this.mnuTemplate.TabIndex = 15;
            this.mnuTemplate.Text = "menuStrip1";
            // 
            // mmnuFileMappingCharacteristics
            // 
            this.mmnuFileMappingCharacteristics.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuiFileLoadMappingCharacteristicsFile,
            this.mnuiFileSaveMappingCharacteristicsFile});
            this.mmnuFileMappingCharacteristics.Name = "mmnuFileMappingCharacteristics";
            this.mmnuFileMappingCharacteristics.Size = new System.Drawing.Size(37, 20);
            this.mmnuFileMappingCharacteristics.Text = "&File";
            // 
            // mnuiFileLoadMappingCharacteristicsFile
            // 
            this.mnuiFileLoadMappingCharacteristicsFile.Name = "mnuiFileLoadMappingCharacteristicsFile";
            this.mnuiFileLoadMappingCharacteristicsFile.Size = new System.Drawing.Size(252, 22);
            this.mnuiFileLoadMappingCharacteristicsFile.Text = "&Load Mapping Characteristics File";
            this.mnuiFileLoadMappingCharacteristicsFile.Click += new System.EventHandler(this.tsBtnLoadTemplate_Click);
            // 
            // mnuiFileSaveMappingCharacteristicsFile
            // 
            this.mnuiFileSaveMappingCharacteristicsFile.Name = "mnuiFileSaveMappingCharacteristicsFile";
            this.mnuiFileSaveMappingCharacteristicsFile.Size = new System.Drawing.Size(252, 22);
            this.mnuiFileSaveMappingCharacteristicsFile.Text = "&Save Mapping Characteristics File";
            this.mnuiFileSaveMappingCharacteristicsFile.Click += new System.EventHandler(this.tsBtnSaveTemplate_Click);
            // 
            // lblMappingCharacteristicsFileName
            // 
            this.lblMappingCharacteristicsFileName.AutoSize = true;
            this.lblMappingCharacteristicsFileName.Location = new System.Drawing.Point(3, 90);
            this.lblMappingCharacteristicsFileName.Name = "lblMappingCharacteristicsFileName";
            this.lblMappingCharacteristicsFileName.Size = new System.Drawing.Size(71, 13);
            this.lblMappingCharacteristicsFileName.TabIndex = 16;
            this.lblMappingCharacteristicsFileName.Text = "File Loaded : ";
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(0, 53);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1131, 30);
            this.lblHeader.TabIndex = 17;
            this.lblHeader.Text = "Configure the default settings for the mapping characteristics";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMappingTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 347);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblMappingCharacteristicsFileName);
            this.Controls.Add(this.tsMTMenu);
            this.Controls.Add(this.mnuTemplate);
            this.Controls.Add(this.fpMappingCharacteristics);
            this.Controls.Add(this.btnRestorDefaults);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuTemplate;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMappingTemplates";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mapping Characteristics";
            this.Load += new System.EventHandler(this.frmMappingTemplates_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMappingTemplates_KeyUp);
            this.SystemColorsChanged += new System.EventHandler(this.frmMappingTemplates_SystemColorsChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tsMTMenu.ResumeLayout(false);
            this.tsMTMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpMappingCharacteristics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpMappingCharacteristics_Sheet1)).EndInit();
            this.mnuTemplate.ResumeLayout(false);
            this.mnuTemplate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnRestorDefaults;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.SaveFileDialog dcSaveFile;
        private System.Windows.Forms.OpenFileDialog dcOpenFile;
        private System.Windows.Forms.ContextMenuStrip cmYesNo;
        private System.Windows.Forms.ContextMenuStrip cmCadence;
        private System.Windows.Forms.ToolStrip tsMTMenu;
        private System.Windows.Forms.ToolStripButton tsBtnLoadMappingCharacteristicsFile;
        private System.Windows.Forms.ToolStripButton tsBtnSaveMappingCharacteristicsFile;
        private FarPoint.Win.Spread.FpSpread fpMappingCharacteristics;
        private FarPoint.Win.Spread.SheetView fpMappingCharacteristics_Sheet1;
        private System.Windows.Forms.MenuStrip mnuTemplate;
        private System.Windows.Forms.ToolStripMenuItem mmnuFileMappingCharacteristics;
        private System.Windows.Forms.ToolStripMenuItem mnuiFileLoadMappingCharacteristicsFile;
        private System.Windows.Forms.ToolStripMenuItem mnuiFileSaveMappingCharacteristicsFile;
        private System.Windows.Forms.Label lblMappingCharacteristicsFileName;
        private System.Windows.Forms.Label lblHeader;
    }
}
