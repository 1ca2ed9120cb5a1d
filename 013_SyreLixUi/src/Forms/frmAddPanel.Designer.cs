namespace SyreLix.Ui.Forms
{
    partial class frmAddPanel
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
            this.lblPanelId = new System.Windows.Forms.Label();
            this.nudPanelId = new System.Windows.Forms.NumericUpDown();
            this.lblNoOfPanels = new System.Windows.Forms.Label();
            this.nudNoOfPanels = new System.Windows.Forms.NumericUpDown();
            this.lblPanelType = new System.Windows.Forms.Label();
            this.cboPanelType = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPanelId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoOfPanels)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPanelId
            // 
            this.lblPanelId.AutoSize = true;
            this.lblPanelId.Location = new System.Drawing.Point(12, 18);
            this.lblPanelId.Name = "lblPanelId";
            this.lblPanelId.Size = new System.Drawing.Size(80, 13);
            this.lblPanelId.TabIndex = 0;
            this.lblPanelId.Text = "Start panel ID :";
            // 
            // nudPanelId
            // 
            this.nudPanelId.Location = new System.Drawing.Point(130, 16);
            this.nudPanelId.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPanelId.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.nudPanelId.Name = "nudPanelId";
            this.nudPanelId.Size = new System.Drawing.Size(60, 20);
            this.nudPanelId.TabIndex = 1;
            this.nudPanelId.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblNoOfPanels
            // 
            this.lblNoOfPanels.AutoSize = true;
            this.lblNoOfPanels.Location = new System.Drawing.Point(12, 46);
            this.lblNoOfPanels.Name = "lblNoOfPanels";
            this.lblNoOfPanels.Size = new System.Drawing.Size(95, 13);
            this.lblNoOfPanels.TabIndex = 2;
            this.lblNoOfPanels.Text = "Number of panels :";
            // 
            // nudNoOfPanels
            // 
            this.nudNoOfPanels.Location = new System.Drawing.Point(130, 44);
            this.nudNoOfPanels.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNoOfPanels.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.nudNoOfPanels.Name = "nudNoOfPanels";
            this.nudNoOfPanels.Size = new System.Drawing.Size(60, 20);
            this.nudNoOfPanels.TabIndex = 3;
            this.nudNoOfPanels.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPanelType
            // 
            this.lblPanelType.AutoSize = true;
            this.lblPanelType.Location = new System.Drawing.Point(12, 74);
            this.lblPanelType.Name = "lblPanelType";
            this.lblPanelType.Size = new System.Drawing.Size(63, 13);
            this.lblPanelType.TabIndex = 4;
            this.lblPanelType.Text = "Panel type :";
            // 
            // cboPanelType
            // 
            this.cboPanelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPanelType.Location = new System.Drawing.Point(130, 71);
            this.cboPanelType.Name = "cboPanelType";
            this.cboPanelType.Size = new System.Drawing.Size(180, 21);
            this.cboPanelType.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(154, 108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAddPanel
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 143);
            this.Controls.Add(this.lblPanelId);
            this.Controls.Add(this.nudPanelId);
            this.Controls.Add(this.lblNoOfPanels);
            this.Controls.Add(this.nudNoOfPanels);
            this.Controls.Add(this.lblPanelType);
            this.Controls.Add(this.cboPanelType);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddPanel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Panel";
            ((System.ComponentModel.ISupportInitialize)(this.nudPanelId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoOfPanels)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPanelId;
        private System.Windows.Forms.NumericUpDown nudPanelId;
        private System.Windows.Forms.Label lblNoOfPanels;
        private System.Windows.Forms.NumericUpDown nudNoOfPanels;
        private System.Windows.Forms.Label lblPanelType;
        private System.Windows.Forms.ComboBox cboPanelType;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
