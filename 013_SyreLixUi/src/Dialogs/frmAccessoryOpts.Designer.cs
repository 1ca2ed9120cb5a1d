namespace SyreLix.Ui.Dialogs
{
    partial class frmAccessoryOpts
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

        private void InitializeComponent()
        {
            this.gbSingleOrMultistation = new System.Windows.Forms.GroupBox();
            this.pnlSilencable = new System.Windows.Forms.Panel();
            this.rdbNonSileanceable = new System.Windows.Forms.RadioButton();
            this.cbLatching = new System.Windows.Forms.CheckBox();
            this.rdbSileanceable = new System.Windows.Forms.RadioButton();
            this.rdbMultistation = new System.Windows.Forms.RadioButton();
            this.rdbSingleStation = new System.Windows.Forms.RadioButton();
            this.rdbSystemMappable = new System.Windows.Forms.RadioButton();
            this.cbSystemMappable = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblVolume = new System.Windows.Forms.Label();
            this.cboVolume = new System.Windows.Forms.ComboBox();
            this.gbSingleOrMultistation.SuspendLayout();
            this.pnlSilencable.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSingleOrMultistation
            // 
            this.gbSingleOrMultistation.AutoSize = true;
            this.gbSingleOrMultistation.Controls.Add(this.pnlSilencable);
            this.gbSingleOrMultistation.Controls.Add(this.rdbMultistation);
            this.gbSingleOrMultistation.Controls.Add(this.rdbSingleStation);
            this.gbSingleOrMultistation.Controls.Add(this.rdbSystemMappable);
            this.gbSingleOrMultistation.Location = new System.Drawing.Point(8, 8);
            this.gbSingleOrMultistation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSingleOrMultistation.Name = "gbSingleOrMultistation";
            this.gbSingleOrMultistation.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSingleOrMultistation.Size = new System.Drawing.Size(384, 294);
            this.gbSingleOrMultistation.TabIndex = 1;
            this.gbSingleOrMultistation.TabStop = false;
            this.gbSingleOrMultistation.Text = "Single/Multistation Control";
            // 
            // pnlSilencable
            // 
            this.pnlSilencable.Controls.Add(this.rdbNonSileanceable);
            this.pnlSilencable.Controls.Add(this.cbLatching);
            this.pnlSilencable.Controls.Add(this.rdbSileanceable);
            this.pnlSilencable.Location = new System.Drawing.Point(10, 143);
            this.pnlSilencable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlSilencable.Name = "pnlSilencable";
            this.pnlSilencable.Size = new System.Drawing.Size(346, 122);
            this.pnlSilencable.TabIndex = 7;
            // 
            // rdbNonSileanceable
            // 
            this.rdbNonSileanceable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNonSileanceable.AutoSize = true;
            this.rdbNonSileanceable.Location = new System.Drawing.Point(27, 12);
            this.rdbNonSileanceable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbNonSileanceable.Name = "rdbNonSileanceable";
            this.rdbNonSileanceable.Size = new System.Drawing.Size(208, 24);
            this.rdbNonSileanceable.TabIndex = 4;
            this.rdbNonSileanceable.TabStop = true;
            this.rdbNonSileanceable.Text = "Non - Silenceable (NSIL)";
            this.rdbNonSileanceable.UseVisualStyleBackColor = true;
            // 
            // cbLatching
            // 
            this.cbLatching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLatching.AutoSize = true;
            this.cbLatching.Location = new System.Drawing.Point(27, 86);
            this.cbLatching.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbLatching.Name = "cbLatching";
            this.cbLatching.Size = new System.Drawing.Size(96, 24);
            this.cbLatching.TabIndex = 6;
            this.cbLatching.Text = "Latching";
            this.cbLatching.UseVisualStyleBackColor = true;
            this.cbLatching.Visible = false;
            // 
            // rdbSileanceable
            // 
            this.rdbSileanceable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSileanceable.AutoSize = true;
            this.rdbSileanceable.Location = new System.Drawing.Point(27, 48);
            this.rdbSileanceable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbSileanceable.Name = "rdbSileanceable";
            this.rdbSileanceable.Size = new System.Drawing.Size(116, 24);
            this.rdbSileanceable.TabIndex = 5;
            this.rdbSileanceable.TabStop = true;
            this.rdbSileanceable.Text = "Silenceable";
            this.rdbSileanceable.UseVisualStyleBackColor = true;
            // 
            // rdbMultistation
            // 
            this.rdbMultistation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMultistation.AutoSize = true;
            this.rdbMultistation.Checked = true;
            this.rdbMultistation.Location = new System.Drawing.Point(15, 28);
            this.rdbMultistation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbMultistation.Name = "rdbMultistation";
            this.rdbMultistation.Size = new System.Drawing.Size(162, 24);
            this.rdbMultistation.TabIndex = 1;
            this.rdbMultistation.TabStop = true;
            this.rdbMultistation.Text = "Multistation (MST)";
            this.rdbMultistation.UseVisualStyleBackColor = true;
            this.rdbMultistation.CheckedChanged += new System.EventHandler(this.rdbMultistation_CheckedChanged);
            // 
            // rdbSingleStation
            // 
            this.rdbSingleStation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSingleStation.AutoSize = true;
            this.rdbSingleStation.Location = new System.Drawing.Point(15, 66);
            this.rdbSingleStation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbSingleStation.Name = "rdbSingleStation";
            this.rdbSingleStation.Size = new System.Drawing.Size(178, 24);
            this.rdbSingleStation.TabIndex = 2;
            this.rdbSingleStation.TabStop = true;
            this.rdbSingleStation.Text = "Single Station (SST)";
            this.rdbSingleStation.UseVisualStyleBackColor = true;
            this.rdbSingleStation.CheckedChanged += new System.EventHandler(this.rdbSingleStation_CheckedChanged);
            // 
            // rdbSystemMappable
            // 
            this.rdbSystemMappable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSystemMappable.AutoSize = true;
            this.rdbSystemMappable.Location = new System.Drawing.Point(15, 105);
            this.rdbSystemMappable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbSystemMappable.Name = "rdbSystemMappable";
            this.rdbSystemMappable.Size = new System.Drawing.Size(281, 24);
            this.rdbSystemMappable.TabIndex = 3;
            this.rdbSystemMappable.TabStop = true;
            this.rdbSystemMappable.Text = "System Mappable Only (SYS MAP)";
            this.rdbSystemMappable.UseVisualStyleBackColor = true;
            this.rdbSystemMappable.CheckedChanged += new System.EventHandler(this.rdbSystemMappable_CheckedChanged);
            // 
            // cbSystemMappable
            // 
            this.cbSystemMappable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSystemMappable.AutoSize = true;
            this.cbSystemMappable.Location = new System.Drawing.Point(12, 356);
            this.cbSystemMappable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSystemMappable.Name = "cbSystemMappable";
            this.cbSystemMappable.Size = new System.Drawing.Size(162, 24);
            this.cbSystemMappable.TabIndex = 7;
            this.cbSystemMappable.Text = "System Mappable";
            this.cbSystemMappable.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(87, 388);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 35);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(202, 388);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblVolume
            // 
            this.lblVolume.AutoEllipsis = true;
            this.lblVolume.AutoSize = true;
            this.lblVolume.Location = new System.Drawing.Point(14, 320);
            this.lblVolume.Margin = new System.Windows.Forms.Padding(0);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(63, 20);
            this.lblVolume.TabIndex = 11;
            this.lblVolume.Text = "Volume";
            this.lblVolume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboVolume
            // 
            this.cboVolume.DropDownHeight = 400;
            this.cboVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVolume.FormattingEnabled = true;
            this.cboVolume.IntegralHeight = false;
            this.cboVolume.Location = new System.Drawing.Point(202, 312);
            this.cboVolume.Margin = new System.Windows.Forms.Padding(0);
            this.cboVolume.Name = "cboVolume";
            this.cboVolume.Size = new System.Drawing.Size(112, 28);
            this.cboVolume.TabIndex = 10;
            // 
            // frmAccessoryOpts
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 433);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.cboVolume);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbSystemMappable);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbSingleOrMultistation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccessoryOpts";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accessory Options";
            this.Load += new System.EventHandler(this.frmAccessoryOpts_Load);
            this.gbSingleOrMultistation.ResumeLayout(false);
            this.gbSingleOrMultistation.PerformLayout();
            this.pnlSilencable.ResumeLayout(false);
            this.pnlSilencable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbSingleOrMultistation;
        private System.Windows.Forms.RadioButton rdbSystemMappable;
        private System.Windows.Forms.RadioButton rdbSingleStation;
        private System.Windows.Forms.RadioButton rdbMultistation;
        private System.Windows.Forms.CheckBox cbSystemMappable;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rdbSileanceable;
        private System.Windows.Forms.RadioButton rdbNonSileanceable;
        private System.Windows.Forms.CheckBox cbLatching;
        private System.Windows.Forms.Panel pnlSilencable;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.ComboBox cboVolume;
    }
}
