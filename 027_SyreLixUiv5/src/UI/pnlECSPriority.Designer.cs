namespace SyreLix.Ui.v5.UI
{
    partial class pnlECSPriority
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewECSPriority = new System.Windows.Forms.DataGridView();
            this.mnuPriority = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFireSystem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEmergencySystem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewECSPriority)).BeginInit();
            this.mnuPriority.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewECSPriority
            // 
            this.dataGridViewECSPriority.AllowDrop = true;
            this.dataGridViewECSPriority.AllowUserToAddRows = false;
            this.dataGridViewECSPriority.AllowUserToDeleteRows = false;
            this.dataGridViewECSPriority.AllowUserToOrderColumns = true;
            this.dataGridViewECSPriority.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewECSPriority.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewECSPriority.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewECSPriority.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewECSPriority.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnFireSystem,
            this.ColumnEmergencySystem});
            this.dataGridViewECSPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewECSPriority.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewECSPriority.GridColor = System.Drawing.Color.White;
            this.dataGridViewECSPriority.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewECSPriority.Name = "dataGridViewECSPriority";
            this.dataGridViewECSPriority.RowHeadersVisible = false;
            this.dataGridViewECSPriority.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewECSPriority.ShowEditingIcon = false;
            this.dataGridViewECSPriority.Size = new System.Drawing.Size(527, 448);
            this.dataGridViewECSPriority.TabIndex = 3;
            this.dataGridViewECSPriority.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragDrop);
            this.dataGridViewECSPriority.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridViewECSPriority_DragOver);
            this.dataGridViewECSPriority.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewECSPriority_MouseDown);
            this.dataGridViewECSPriority.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridViewECSPriority_MouseMove);
            // 
            // mnuPriority
            // 
            this.mnuPriority.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1});
            this.mnuPriority.Name = "mnuPriority";
            this.mnuPriority.Size = new System.Drawing.Size(61, 10);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(57, 6);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.HeaderText = "Fire System";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 250;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn2.HeaderText = "Emergency System";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 250;
            // 
            // ColumnFireSystem
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFireSystem.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnFireSystem.HeaderText = "Fire System";
            this.ColumnFireSystem.Name = "ColumnFireSystem";
            this.ColumnFireSystem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnFireSystem.Width = 250;
            // 
            // ColumnEmergencySystem
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnEmergencySystem.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnEmergencySystem.HeaderText = "Emergency System";
            this.ColumnEmergencySystem.Name = "ColumnEmergencySystem";
            this.ColumnEmergencySystem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnEmergencySystem.Width = 250;
            // 
            // pnlECSPriority
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.dataGridViewECSPriority);
            this.Name = "pnlECSPriority";
            this.Size = new System.Drawing.Size(527, 448);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewECSPriority)).EndInit();
            this.mnuPriority.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion

        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin _spSkin)
        {
 
        }
        private System.Drawing.Color NonMoveableBackground = System.Drawing.Color.White;

        private System.Windows.Forms.ContextMenuStrip mnuPriority;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridView dataGridViewECSPriority;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFireSystem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEmergencySystem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
