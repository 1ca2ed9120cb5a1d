namespace SyreLix.Ui.Dialogs.Forms
{
    partial class frmApplicationProductKey
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grbApplicationProductKey = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtProductKey = new System.Windows.Forms.TextBox();
            this.lblProductKey = new System.Windows.Forms.Label();
            this.grbApplicationProductKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbApplicationProductKey
            // 
            this.grbApplicationProductKey.BackColor = System.Drawing.Color.White;
            this.grbApplicationProductKey.Controls.Add(this.btnCancel);
            this.grbApplicationProductKey.Controls.Add(this.btnOK);
            this.grbApplicationProductKey.Controls.Add(this.txtProductKey);
            this.grbApplicationProductKey.Controls.Add(this.lblProductKey);
            this.grbApplicationProductKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbApplicationProductKey.Location = new System.Drawing.Point(12, 12);
            this.grbApplicationProductKey.Name = "grbApplicationProductKey";
            this.grbApplicationProductKey.Size = new System.Drawing.Size(475, 144);
            this.grbApplicationProductKey.TabIndex = 1;
            this.grbApplicationProductKey.TabStop = false;
            this.grbApplicationProductKey.Text = "Application Product Key ";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(339, 97);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(229, 97);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtProductKey
            // 
            this.txtProductKey.Location = new System.Drawing.Point(136, 42);
            this.txtProductKey.Name = "txtProductKey";
            this.txtProductKey.Size = new System.Drawing.Size(323, 28);
            this.txtProductKey.TabIndex = 1;
            // 
            // lblProductKey
            // 
            this.lblProductKey.AutoSize = true;
            this.lblProductKey.Location = new System.Drawing.Point(6, 45);
            this.lblProductKey.Name = "lblProductKey";
            this.lblProductKey.Size = new System.Drawing.Size(108, 22);
            this.lblProductKey.TabIndex = 0;
            this.lblProductKey.Text = "Product Key";
            // 
            // frmApplicationProductKey
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(506, 165);
            this.Controls.Add(this.grbApplicationProductKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApplicationProductKey";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application Product Key";
            this.Load += new System.EventHandler(this.frmApplicationProductKey_Load);
            this.grbApplicationProductKey.ResumeLayout(false);
            this.grbApplicationProductKey.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbApplicationProductKey;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtProductKey;
        private System.Windows.Forms.Label lblProductKey;
    }
}
