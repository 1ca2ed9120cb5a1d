namespace SyreLix.Ui.Dialogs
{
    partial class frmAlarmNetConfig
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
            this.lblCityId = new System.Windows.Forms.Label();
            this.tbCityId = new System.Windows.Forms.TextBox();
            this.lblCSId = new System.Windows.Forms.Label();
            this.tbCSId = new System.Windows.Forms.TextBox();
            this.lblSubscriberId = new System.Windows.Forms.Label();
            this.tbSubscriberId = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCityId
            // 
            this.lblCityId.AutoSize = true;
            this.lblCityId.Location = new System.Drawing.Point(12, 18);
            this.lblCityId.Name = "lblCityId";
            this.lblCityId.Size = new System.Drawing.Size(110, 13);
            this.lblCityId.TabIndex = 0;
            this.lblCityId.Text = "City ID :";
            // 
            // tbCityId
            // 
            this.tbCityId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCityId.Location = new System.Drawing.Point(140, 15);
            this.tbCityId.MaxLength = 2;
            this.tbCityId.Name = "tbCityId";
            this.tbCityId.Size = new System.Drawing.Size(80, 20);
            this.tbCityId.TabIndex = 1;
            this.tbCityId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbId_KeyPress);
            // 
            // lblCSId
            // 
            this.lblCSId.AutoSize = true;
            this.lblCSId.Location = new System.Drawing.Point(12, 46);
            this.lblCSId.Name = "lblCSId";
            this.lblCSId.Size = new System.Drawing.Size(110, 13);
            this.lblCSId.TabIndex = 2;
            this.lblCSId.Text = "Central Station ID :";
            // 
            // tbCSId
            // 
            this.tbCSId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCSId.Location = new System.Drawing.Point(140, 43);
            this.tbCSId.MaxLength = 2;
            this.tbCSId.Name = "tbCSId";
            this.tbCSId.Size = new System.Drawing.Size(80, 20);
            this.tbCSId.TabIndex = 3;
            this.tbCSId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbId_KeyPress);
            // 
            // lblSubscriberId
            // 
            this.lblSubscriberId.AutoSize = true;
            this.lblSubscriberId.Location = new System.Drawing.Point(12, 74);
            this.lblSubscriberId.Name = "lblSubscriberId";
            this.lblSubscriberId.Size = new System.Drawing.Size(110, 13);
            this.lblSubscriberId.TabIndex = 4;
            this.lblSubscriberId.Text = "Subscriber ID :";
            // 
            // tbSubscriberId
            // 
            this.tbSubscriberId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSubscriberId.Location = new System.Drawing.Point(140, 71);
            this.tbSubscriberId.MaxLength = 4;
            this.tbSubscriberId.Name = "tbSubscriberId";
            this.tbSubscriberId.Size = new System.Drawing.Size(80, 20);
            this.tbSubscriberId.TabIndex = 5;
            this.tbSubscriberId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbId_KeyPress);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(64, 100);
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
            this.btnCancel.Location = new System.Drawing.Point(145, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAlarmNetConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(234, 135);
            this.Controls.Add(this.lblCityId);
            this.Controls.Add(this.tbCityId);
            this.Controls.Add(this.lblCSId);
            this.Controls.Add(this.tbCSId);
            this.Controls.Add(this.lblSubscriberId);
            this.Controls.Add(this.tbSubscriberId);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlarmNetConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AlarmNet Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCityId;
        private System.Windows.Forms.TextBox tbCityId;
        private System.Windows.Forms.Label lblCSId;
        private System.Windows.Forms.TextBox tbCSId;
        private System.Windows.Forms.Label lblSubscriberId;
        private System.Windows.Forms.TextBox tbSubscriberId;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
