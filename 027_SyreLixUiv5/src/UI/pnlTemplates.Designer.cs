namespace SyreLix.Ui.v5.UI
{
    partial class pnlTemplates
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
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlTemplates));
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo1 = new System.Globalization.CultureInfo("en-US", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.fpTemplate = new FarPoint.Win.Spread.FpSpread();
            this.fpTemplate_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.cmTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiAddTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiModifyTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDeleteTemplate = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.fpTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpTemplate_Sheet1)).BeginInit();
            this.pnlBody.SuspendLayout();
            this.cmTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpTemplate
            // 
            this.fpTemplate.AccessibleDescription = "fpTemplate, Sheet1, Row 0, Column 0, ";
            this.fpTemplate.BackColor = System.Drawing.Color.Transparent;
            this.fpTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpTemplate.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpTemplate.Location = new System.Drawing.Point(3, 3);
            this.fpTemplate.Margin = new System.Windows.Forms.Padding(2);
            this.fpTemplate.Name = "fpTemplate";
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
            this.fpTemplate.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpTemplate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpTemplate.ScrollTipPolicy = FarPoint.Win.Spread.ScrollTipPolicy.Both;
            this.fpTemplate.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpTemplate_Sheet1});
            this.fpTemplate.Size = new System.Drawing.Size(733, 362);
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
            this.fpTemplate.Skin = spreadSkin1;
            this.fpTemplate.TabIndex = 2;
            this.fpTemplate.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpTemplate.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.fpTemplate.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpTemplate_CellClick);
            this.fpTemplate.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpTemplate_CellDoubleClick);
            this.fpTemplate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpTemplate_KeyPress);
            // 
            // fpTemplate_Sheet1
            // 
            this.fpTemplate_Sheet1.Reset();
            this.fpTemplate_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpTemplate_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpTemplate_Sheet1.ColumnCount = 3;
            this.fpTemplate_Sheet1.RowCount = 1;
            this.fpTemplate_Sheet1.Cells.Get(0, 1).CellType = textCellType2;
            this.fpTemplate_Sheet1.Cells.Get(0, 1).NoteStyle = FarPoint.Win.Spread.NoteStyle.None;
            this.fpTemplate_Sheet1.Cells.Get(0, 1).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo1.NumberFormat.Clone()));
            ((System.Globalization.NumberFormatInfo)(this.fpTemplate_Sheet1.Cells.Get(0, 1).ParseFormatInfo)).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)(this.fpTemplate_Sheet1.Cells.Get(0, 1).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
            this.fpTemplate_Sheet1.Cells.Get(0, 1).ParseFormatString = "E";
            this.fpTemplate_Sheet1.Cells.Get(0, 1).Value = "01234567890123456789";
            this.fpTemplate_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Template ID";
            this.fpTemplate_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Name";
            this.fpTemplate_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Groups Assigned";
            this.fpTemplate_Sheet1.Columns.Get(0).AllowAutoSort = true;
            this.fpTemplate_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpTemplate_Sheet1.Columns.Get(0).Label = "Template ID";
            this.fpTemplate_Sheet1.Columns.Get(0).Locked = true;
            this.fpTemplate_Sheet1.Columns.Get(0).Tag = "TemplateID";
            this.fpTemplate_Sheet1.Columns.Get(0).Width = 90F;
            this.fpTemplate_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpTemplate_Sheet1.Columns.Get(1).Label = "Name";
            this.fpTemplate_Sheet1.Columns.Get(1).Locked = true;
            this.fpTemplate_Sheet1.Columns.Get(1).Tag = "TemplateName";
            this.fpTemplate_Sheet1.Columns.Get(1).Width = 400F;
            this.fpTemplate_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpTemplate_Sheet1.Columns.Get(2).Label = "Groups Assigned";
            this.fpTemplate_Sheet1.Columns.Get(2).Locked = true;
            this.fpTemplate_Sheet1.Columns.Get(2).Tag = "TemplateGroups";
            this.fpTemplate_Sheet1.Columns.Get(2).Width = 500F;
            this.fpTemplate_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpTemplate_Sheet1.RowHeader.Visible = false;
            this.fpTemplate_Sheet1.SelectionBackColor = System.Drawing.Color.Black;
            this.fpTemplate_Sheet1.SelectionForeColor = System.Drawing.Color.White;
            this.fpTemplate_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpTemplate_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.fpTemplate);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Padding = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.pnlBody.Size = new System.Drawing.Size(739, 375);
            this.pnlBody.TabIndex = 3;
            // 
            // cmTemplate
            // 
            this.cmTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiAddTemplate,
            this.cmiModifyTemplate,
            this.cmiDeleteTemplate});
            this.cmTemplate.Name = "cmTemplate";
            this.cmTemplate.Size = new System.Drawing.Size(188, 70);
            this.cmTemplate.Opening += new System.ComponentModel.CancelEventHandler(this.cmTemplate_Opening);
            // 
            // cmiAddTemplate
            // 
            this.cmiAddTemplate.Name = "cmiAddTemplate";
            this.cmiAddTemplate.Size = new System.Drawing.Size(187, 22);
            this.cmiAddTemplate.Text = "Add New Template...";
            this.cmiAddTemplate.Click += new System.EventHandler(this.cmiAddTemplate_Click);
            // 
            // cmiModifyTemplate
            // 
            this.cmiModifyTemplate.Name = "cmiModifyTemplate";
            this.cmiModifyTemplate.Size = new System.Drawing.Size(187, 22);
            this.cmiModifyTemplate.Text = "Modify Template...";
            this.cmiModifyTemplate.Click += new System.EventHandler(this.cmiModifyTemplate_Click);
            // 
            // cmiDeleteTemplate
            // 
            this.cmiDeleteTemplate.Name = "cmiDeleteTemplate";
            this.cmiDeleteTemplate.Size = new System.Drawing.Size(187, 22);
            this.cmiDeleteTemplate.Text = "Delete Template";
            this.cmiDeleteTemplate.Click += new System.EventHandler(this.cmiDeleteTemplate_Click);
            // 
            // pnlTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlBody);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlTemplates";
            this.Size = new System.Drawing.Size(739, 375);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlTemplates_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.fpTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpTemplate_Sheet1)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.cmTemplate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FarPoint.Win.Spread.FpSpread fpTemplate;
        private FarPoint.Win.Spread.SheetView fpTemplate_Sheet1;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.ContextMenuStrip cmTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmiAddTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmiModifyTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmiDeleteTemplate;
    }
}
