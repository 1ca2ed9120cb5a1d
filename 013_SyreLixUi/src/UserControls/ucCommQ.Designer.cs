namespace SyreLix.Ui.UserControls
{
    partial class ucCommQ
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
            FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType1 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCommQ));
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType2 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.pnlCommQ = new System.Windows.Forms.Panel();
            this.fpCommQ = new FarPoint.Win.Spread.FpSpread();
            this.fpCommQ_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.pnlCommQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpCommQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpCommQ_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCommQ
            // 
            this.pnlCommQ.Controls.Add(this.fpCommQ);
            this.pnlCommQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCommQ.Location = new System.Drawing.Point(0, 0);
            this.pnlCommQ.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCommQ.Name = "pnlCommQ";
            this.pnlCommQ.Size = new System.Drawing.Size(1267, 185);
            this.pnlCommQ.TabIndex = 7;
            // 
            // fpCommQ
            // 
            this.fpCommQ.AccessibleDescription = "fpCommQ, Sheet1";
            this.fpCommQ.BackColor = System.Drawing.SystemColors.Control;
            this.fpCommQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpCommQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpCommQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fpCommQ.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpCommQ.Location = new System.Drawing.Point(0, 0);
            this.fpCommQ.Margin = new System.Windows.Forms.Padding(4);
            this.fpCommQ.Name = "fpCommQ";
            this.fpCommQ.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpCommQ_Sheet1});
            this.fpCommQ.Size = new System.Drawing.Size(1267, 185);
            this.fpCommQ.TabIndex = 7;
            tipAppearance1.BackColor = System.Drawing.SystemColors.Info;
            tipAppearance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tipAppearance1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.fpCommQ.TextTipAppearance = tipAppearance1;
            this.fpCommQ.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpCommQ.SetActiveViewport(0, -1, -1);
            // 
            // fpCommQ_Sheet1
            // 
            this.fpCommQ_Sheet1.Reset();
            this.fpCommQ_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpCommQ_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpCommQ_Sheet1.ColumnCount = 8;
            this.fpCommQ_Sheet1.RowCount = 0;
            this.fpCommQ_Sheet1.ActiveColumnIndex = -1;
            this.fpCommQ_Sheet1.ActiveRowIndex = -1;
            this.fpCommQ_Sheet1.ActiveSkin = new FarPoint.Win.Spread.SheetSkin("CommSkin", System.Drawing.Color.DarkGray, System.Drawing.Color.Empty, System.Drawing.Color.Black, System.Drawing.Color.Black, FarPoint.Win.Spread.GridLines.Both, System.Drawing.SystemColors.InactiveCaption, System.Drawing.Color.Empty, System.Drawing.Color.Black, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.Empty, System.Drawing.Color.White, System.Drawing.Color.White, false, false, false, false, false, true, false, true, "HeaderDefault", "HeaderDefault", "HeaderDefault", "DataAreaDefault", "HeaderDefault");
            this.fpCommQ_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpCommQ_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCommQ_Sheet1.ColumnFooter.DefaultStyle.Parent = "HeaderDefault";
            this.fpCommQ_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpCommQ_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCommQ_Sheet1.ColumnFooterSheetCornerStyle.Parent = "HeaderDefault";
            this.fpCommQ_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Account";
            this.fpCommQ_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Transaction";
            this.fpCommQ_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "File Name";
            this.fpCommQ_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Call Type";
            this.fpCommQ_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "Status";
            this.fpCommQ_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Next Call Time";
            this.fpCommQ_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "Last Call Time";
            this.fpCommQ_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Phone Number";
            this.fpCommQ_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpCommQ_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fpCommQ_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Black;
            this.fpCommQ_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.fpCommQ_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCommQ_Sheet1.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this.fpCommQ_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpCommQ_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            numberCellType1.DecimalPlaces = 0;
            numberCellType1.LeadingZero = FarPoint.Win.Spread.CellType.LeadingZero.Yes;
            this.fpCommQ_Sheet1.Columns.Get(0).CellType = numberCellType1;
            this.fpCommQ_Sheet1.Columns.Get(0).DataField = "AccountName";
            this.fpCommQ_Sheet1.Columns.Get(0).Label = "Account";
            this.fpCommQ_Sheet1.Columns.Get(0).Locked = true;
            this.fpCommQ_Sheet1.Columns.Get(0).Width = 120F;
            this.fpCommQ_Sheet1.Columns.Get(1).CellType = textCellType1;
            this.fpCommQ_Sheet1.Columns.Get(1).DataField = "Transaction";
            this.fpCommQ_Sheet1.Columns.Get(1).Label = "Transaction";
            this.fpCommQ_Sheet1.Columns.Get(1).Locked = true;
            this.fpCommQ_Sheet1.Columns.Get(1).Width = 113F;
            this.fpCommQ_Sheet1.Columns.Get(2).CellType = textCellType2;
            this.fpCommQ_Sheet1.Columns.Get(2).DataField = "FileName";
            this.fpCommQ_Sheet1.Columns.Get(2).Label = "File Name";
            this.fpCommQ_Sheet1.Columns.Get(2).Locked = true;
            this.fpCommQ_Sheet1.Columns.Get(2).Width = 113F;
            this.fpCommQ_Sheet1.Columns.Get(3).CellType = textCellType3;
            this.fpCommQ_Sheet1.Columns.Get(3).DataField = "Call Type";
            this.fpCommQ_Sheet1.Columns.Get(3).Label = "Call Type";
            this.fpCommQ_Sheet1.Columns.Get(3).Locked = true;
            this.fpCommQ_Sheet1.Columns.Get(3).Width = 113F;
            this.fpCommQ_Sheet1.Columns.Get(4).CellType = textCellType4;
            this.fpCommQ_Sheet1.Columns.Get(4).DataField = "Status";
            this.fpCommQ_Sheet1.Columns.Get(4).Label = "Status";
            this.fpCommQ_Sheet1.Columns.Get(4).Locked = true;
            this.fpCommQ_Sheet1.Columns.Get(4).Width = 113F;
            dateTimeCellType1.Calendar = new System.Globalization.GregorianCalendar(System.Globalization.GregorianCalendarTypes.Localized);
            dateTimeCellType1.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType1.DateDefault = new System.DateTime(2007, 6, 28, 12, 30, 11, 0);
            dateTimeCellType1.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType1.TimeDefault = new System.DateTime(2007, 6, 28, 12, 30, 11, 0);
            this.fpCommQ_Sheet1.Columns.Get(5).CellType = dateTimeCellType1;
            this.fpCommQ_Sheet1.Columns.Get(5).DataField = "Next Call Time";
            this.fpCommQ_Sheet1.Columns.Get(5).Label = "Next Call Time";
            this.fpCommQ_Sheet1.Columns.Get(5).Locked = true;
            this.fpCommQ_Sheet1.Columns.Get(5).Width = 99F;
            dateTimeCellType2.Calendar = new System.Globalization.GregorianCalendar(System.Globalization.GregorianCalendarTypes.Localized);
            dateTimeCellType2.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType2.DateDefault = new System.DateTime(2007, 6, 28, 12, 30, 11, 0);
            dateTimeCellType2.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType2.TimeDefault = new System.DateTime(2007, 6, 28, 12, 30, 11, 0);
            this.fpCommQ_Sheet1.Columns.Get(6).CellType = dateTimeCellType2;
            this.fpCommQ_Sheet1.Columns.Get(6).DataField = "Last Call Time";
            this.fpCommQ_Sheet1.Columns.Get(6).Label = "Last Call Time";
            this.fpCommQ_Sheet1.Columns.Get(6).Locked = true;
            this.fpCommQ_Sheet1.Columns.Get(6).Width = 121F;
            this.fpCommQ_Sheet1.Columns.Get(7).CellType = textCellType5;
            this.fpCommQ_Sheet1.Columns.Get(7).DataField = "Phone Number";
            this.fpCommQ_Sheet1.Columns.Get(7).Label = "Phone Number";
            this.fpCommQ_Sheet1.Columns.Get(7).Width = 113F;
            this.fpCommQ_Sheet1.DataAutoSizeColumns = false;
            this.fpCommQ_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Black;
            this.fpCommQ_Sheet1.DefaultStyle.Locked = false;
            this.fpCommQ_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCommQ_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.fpCommQ_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fpCommQ_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.Black;
            this.fpCommQ_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCommQ_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefault";
            this.fpCommQ_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpCommQ_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fpCommQ_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCommQ_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefault";
            this.fpCommQ_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpCommQ_Sheet1.GrayAreaBackColor = System.Drawing.Color.White;
            this.fpCommQ_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpCommQ_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpCommQ_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fpCommQ_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.Black;
            this.fpCommQ_Sheet1.RowHeader.DefaultStyle.Locked = false;
            this.fpCommQ_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCommQ_Sheet1.RowHeader.DefaultStyle.Parent = "HeaderDefault";
            this.fpCommQ_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpCommQ_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpCommQ_Sheet1.RowHeader.Visible = false;
            this.fpCommQ_Sheet1.SheetCornerStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.fpCommQ_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.Black;
            this.fpCommQ_Sheet1.SheetCornerStyle.Locked = false;
            this.fpCommQ_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpCommQ_Sheet1.SheetCornerStyle.Parent = "HeaderDefault";
            this.fpCommQ_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpCommQ_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Auto;
            this.fpCommQ_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ucCommQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCommQ);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucCommQ";
            this.Size = new System.Drawing.Size(1267, 185);
            this.pnlCommQ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpCommQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpCommQ_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCommQ;
        public FarPoint.Win.Spread.FpSpread fpCommQ;
        private FarPoint.Win.Spread.SheetView fpCommQ_Sheet1;




    }
}
