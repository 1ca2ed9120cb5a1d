namespace SyreLix.Ui.Forms
{
    partial class frmReplicatePanel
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
            this.lblStartPanelId = new System.Windows.Forms.Label();
            this.nudStartPanelId = new System.Windows.Forms.NumericUpDown();
            this.lblNoOfPanels = new System.Windows.Forms.Label();
            this.nudNoOfPanels = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartPanelId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoOfPanels)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStartPanelId
            // 
            this.lblStartPanelId.AutoSize = true;
            this.lblStartPanelId.Location = new System.Drawing.Point(12, 18);
            this.lblStartPanelId.Name = "lblStartPanelId";
            this.lblStartPanelId.Size = new System.Drawing.Size(80, 13);
            this.lblStartPanelId.TabIndex = 0;
            this.lblStartPanelId.Text = "Start panel ID :";
            // 
            // nudStartPanelId
            // 
            this.nudStartPanelId.Location = new System.Drawing.Point(160, 16);
            this.nudStartPanelId.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudStartPanelId.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.nudStartPanelId.Name = "nudStartPanelId";
            this.nudStartPanelId.Size = new System.Drawing.Size(60, 20);
            this.nudStartPanelId.TabIndex = 1;
            this.nudStartPanelId.Value = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.nudNoOfPanels.Location = new System.Drawing.Point(160, 44);
            this.nudNoOfPanels.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNoOfPanels.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.nudNoOfPanels.Name = "nudNoOfPanels";
            this.nudNoOfPanels.Size = new System.Drawing.Size(60, 20);
            this.nudNoOfPanels.TabIndex = 3;
            this.nudNoOfPanels.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(64, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmReplicatePanel
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(234, 115);
            this.Controls.Add(this.lblStartPanelId);
            this.Controls.Add(this.nudStartPanelId);
            this.Controls.Add(this.lblNoOfPanels);
            this.Controls.Add(this.nudNoOfPanels);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReplicatePanel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Replicate Panel";
            ((System.ComponentModel.ISupportInitialize)(this.nudStartPanelId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoOfPanels)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblStartPanelId;
        private System.Windows.Forms.NumericUpDown nudStartPanelId;
        private System.Windows.Forms.Label lblNoOfPanels;
        private System.Windows.Forms.NumericUpDown nudNoOfPanels;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
