namespace SyreLix.Ui.Dialogs
{
    partial class frmAltZoneAuxNames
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblAuxZone1 = new System.Windows.Forms.Label();
            this.tbAuxZone1 = new System.Windows.Forms.TextBox();
            this.lblAuxZone2 = new System.Windows.Forms.Label();
            this.tbAuxZone2 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(12, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(330, 30);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Alternate names of the auxiliary zones";
            // 
            // lblAuxZone1
            // 
            this.lblAuxZone1.AutoSize = true;
            this.lblAuxZone1.Location = new System.Drawing.Point(12, 47);
            this.lblAuxZone1.Name = "lblAuxZone1";
            this.lblAuxZone1.Size = new System.Drawing.Size(67, 13);
            this.lblAuxZone1.TabIndex = 1;
            this.lblAuxZone1.Text = "Aux Zone 1 :";
            // 
            // tbAuxZone1
            // 
            this.tbAuxZone1.Location = new System.Drawing.Point(112, 44);
            this.tbAuxZone1.MaxLength = 20;
            this.tbAuxZone1.Name = "tbAuxZone1";
            this.tbAuxZone1.Size = new System.Drawing.Size(230, 20);
            this.tbAuxZone1.TabIndex = 2;
            // 
            // lblAuxZone2
            // 
            this.lblAuxZone2.AutoSize = true;
            this.lblAuxZone2.Location = new System.Drawing.Point(12, 75);
            this.lblAuxZone2.Name = "lblAuxZone2";
            this.lblAuxZone2.Size = new System.Drawing.Size(67, 13);
            this.lblAuxZone2.TabIndex = 3;
            this.lblAuxZone2.Text = "Aux Zone 2 :";
            // 
            // tbAuxZone2
            // 
            this.tbAuxZone2.Location = new System.Drawing.Point(112, 72);
            this.tbAuxZone2.MaxLength = 20;
            this.tbAuxZone2.Name = "tbAuxZone2";
            this.tbAuxZone2.Size = new System.Drawing.Size(230, 20);
            this.tbAuxZone2.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(186, 106);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(267, 106);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAltZoneAuxNames
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 141);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblAuxZone1);
            this.Controls.Add(this.tbAuxZone1);
            this.Controls.Add(this.lblAuxZone2);
            this.Controls.Add(this.tbAuxZone2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAltZoneAuxNames";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alternate Aux Zone Names";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblAuxZone1;
        private System.Windows.Forms.TextBox tbAuxZone1;
        private System.Windows.Forms.Label lblAuxZone2;
        private System.Windows.Forms.TextBox tbAuxZone2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
