namespace SyreLix.Ui.Panels
{
    partial class pnlComputerAccess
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
            this.components = new System.ComponentModel.Container();
            this.lblFlashVersion = new System.Windows.Forms.Label();
            this.lblFirmwareDate = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.gbPanelDetails = new System.Windows.Forms.GroupBox();
            this.lblFirmwareVersionValue = new System.Windows.Forms.Label();
            this.networkComputerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblFirmwareDateValue = new System.Windows.Forms.Label();
            this.lblFlashVersionValue = new System.Windows.Forms.Label();
            this.gbCompAccessDetails = new System.Windows.Forms.GroupBox();
            this.tbCompPhoneNo = new System.Windows.Forms.TextBox();
            this.lblCompPhoneNo = new System.Windows.Forms.Label();
            this.tbComputerCode = new System.Windows.Forms.TextBox();
            this.lblComputerCode = new System.Windows.Forms.Label();
            this.tbCompAccessNo = new System.Windows.Forms.TextBox();
            this.lblCompAccessNo = new System.Windows.Forms.Label();
            this.epUserCode = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbPanelDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.networkComputerBindingSource)).BeginInit();
            this.gbCompAccessDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epUserCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFlashVersion
            // 
            this.lblFlashVersion.AutoSize = true;
            this.lblFlashVersion.Location = new System.Drawing.Point(8, 25);
            this.lblFlashVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblFlashVersion.Name = "lblFlashVersion";
            this.lblFlashVersion.Size = new System.Drawing.Size(106, 20);
            this.lblFlashVersion.TabIndex = 1;
            this.lblFlashVersion.Text = "Flash Version";
            // 
            // lblFirmwareDate
            // 
            this.lblFirmwareDate.AutoSize = true;
            this.lblFirmwareDate.Location = new System.Drawing.Point(8, 63);
            this.lblFirmwareDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblFirmwareDate.Name = "lblFirmwareDate";
            this.lblFirmwareDate.Size = new System.Drawing.Size(113, 20);
            this.lblFirmwareDate.TabIndex = 2;
            this.lblFirmwareDate.Text = "Firmware Date";
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.AutoSize = true;
            this.lblFirmwareVersion.Location = new System.Drawing.Point(8, 102);
            this.lblFirmwareVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            this.lblFirmwareVersion.Size = new System.Drawing.Size(132, 20);
            this.lblFirmwareVersion.TabIndex = 3;
            this.lblFirmwareVersion.Text = "Firmware Version";
            // 
            // gbPanelDetails
            // 
            this.gbPanelDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPanelDetails.Controls.Add(this.lblFirmwareVersionValue);
            this.gbPanelDetails.Controls.Add(this.lblFirmwareDateValue);
            this.gbPanelDetails.Controls.Add(this.lblFlashVersionValue);
            this.gbPanelDetails.Controls.Add(this.lblFirmwareVersion);
            this.gbPanelDetails.Controls.Add(this.lblFlashVersion);
            this.gbPanelDetails.Controls.Add(this.lblFirmwareDate);
            this.gbPanelDetails.Location = new System.Drawing.Point(8, 188);
            this.gbPanelDetails.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbPanelDetails.Name = "gbPanelDetails";
            this.gbPanelDetails.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbPanelDetails.Size = new System.Drawing.Size(724, 135);
            this.gbPanelDetails.TabIndex = 4;
            this.gbPanelDetails.TabStop = false;
            this.gbPanelDetails.Text = "Panel Details";
            // 
            // lblFirmwareVersionValue
            // 
            this.lblFirmwareVersionValue.AutoSize = true;
            this.lblFirmwareVersionValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.networkComputerBindingSource, "firmwareVersion", true));
            this.lblFirmwareVersionValue.Location = new System.Drawing.Point(225, 102);
            this.lblFirmwareVersionValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFirmwareVersionValue.Name = "lblFirmwareVersionValue";
            this.lblFirmwareVersionValue.Size = new System.Drawing.Size(76, 20);
            this.lblFirmwareVersionValue.TabIndex = 7;
            this.lblFirmwareVersionValue.Text = "Unknown";
            // 
            // networkComputerBindingSource
            // 
            this.networkComputerBindingSource.DataMember = "NetworkComputer";
            this.networkComputerBindingSource.DataSource = typeof(BrasaNo.DsConfig);
            // 
            // lblFirmwareDateValue
            // 
            this.lblFirmwareDateValue.AutoSize = true;
            this.lblFirmwareDateValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.networkComputerBindingSource, "firmwareDate", true));
            this.lblFirmwareDateValue.Location = new System.Drawing.Point(225, 63);
            this.lblFirmwareDateValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFirmwareDateValue.Name = "lblFirmwareDateValue";
            this.lblFirmwareDateValue.Size = new System.Drawing.Size(76, 20);
            this.lblFirmwareDateValue.TabIndex = 6;
            this.lblFirmwareDateValue.Text = "Unknown";
            // 
            // lblFlashVersionValue
            // 
            this.lblFlashVersionValue.AutoSize = true;
            this.lblFlashVersionValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.networkComputerBindingSource, "flashVersion", true));
            this.lblFlashVersionValue.Location = new System.Drawing.Point(225, 25);
            this.lblFlashVersionValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFlashVersionValue.Name = "lblFlashVersionValue";
            this.lblFlashVersionValue.Size = new System.Drawing.Size(76, 20);
            this.lblFlashVersionValue.TabIndex = 5;
            this.lblFlashVersionValue.Text = "Unknown";
            // 
            // gbCompAccessDetails
            // 
            this.gbCompAccessDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCompAccessDetails.Controls.Add(this.tbCompPhoneNo);
            this.gbCompAccessDetails.Controls.Add(this.lblCompPhoneNo);
            this.gbCompAccessDetails.Controls.Add(this.tbComputerCode);
            this.gbCompAccessDetails.Controls.Add(this.lblComputerCode);
            this.gbCompAccessDetails.Controls.Add(this.tbCompAccessNo);
            this.gbCompAccessDetails.Controls.Add(this.lblCompAccessNo);
            this.gbCompAccessDetails.Location = new System.Drawing.Point(8, 8);
            this.gbCompAccessDetails.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbCompAccessDetails.Name = "gbCompAccessDetails";
            this.gbCompAccessDetails.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbCompAccessDetails.Size = new System.Drawing.Size(724, 172);
            this.gbCompAccessDetails.TabIndex = 5;
            this.gbCompAccessDetails.TabStop = false;
            this.gbCompAccessDetails.Text = "Computer Access Details";
            // 
            // tbCompPhoneNo
            // 
            this.tbCompPhoneNo.Location = new System.Drawing.Point(230, 118);
            this.tbCompPhoneNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbCompPhoneNo.Name = "tbCompPhoneNo";
            this.tbCompPhoneNo.ReadOnly = true;
            this.tbCompPhoneNo.Size = new System.Drawing.Size(484, 26);
            this.tbCompPhoneNo.TabIndex = 5;
            // 
            // lblCompPhoneNo
            // 
            this.lblCompPhoneNo.AutoSize = true;
            this.lblCompPhoneNo.Location = new System.Drawing.Point(8, 123);
            this.lblCompPhoneNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblCompPhoneNo.Name = "lblCompPhoneNo";
            this.lblCompPhoneNo.Size = new System.Drawing.Size(189, 20);
            this.lblCompPhoneNo.TabIndex = 4;
            this.lblCompPhoneNo.Text = "Computer Phone Number";
            // 
            // tbComputerCode
            // 
            this.tbComputerCode.Location = new System.Drawing.Point(230, 72);
            this.tbComputerCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbComputerCode.Name = "tbComputerCode";
            this.tbComputerCode.ReadOnly = true;
            this.tbComputerCode.Size = new System.Drawing.Size(198, 26);
            this.tbComputerCode.TabIndex = 3;
            this.tbComputerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericKey);
            this.tbComputerCode.Validating += new System.ComponentModel.CancelEventHandler(this.tbCompAccessCode_Validating);
            // 
            // lblComputerCode
            // 
            this.lblComputerCode.AutoSize = true;
            this.lblComputerCode.Location = new System.Drawing.Point(8, 77);
            this.lblComputerCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblComputerCode.Name = "lblComputerCode";
            this.lblComputerCode.Size = new System.Drawing.Size(121, 20);
            this.lblComputerCode.TabIndex = 2;
            this.lblComputerCode.Text = "Computer Code";
            // 
            // tbCompAccessNo
            // 
            this.tbCompAccessNo.Location = new System.Drawing.Point(230, 26);
            this.tbCompAccessNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbCompAccessNo.Name = "tbCompAccessNo";
            this.tbCompAccessNo.ReadOnly = true;
            this.tbCompAccessNo.Size = new System.Drawing.Size(198, 26);
            this.tbCompAccessNo.TabIndex = 1;
            this.tbCompAccessNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericKey);
            this.tbCompAccessNo.Validating += new System.ComponentModel.CancelEventHandler(this.tbCompAccessNo_Validating);
            // 
            // lblCompAccessNo
            // 
            this.lblCompAccessNo.AutoSize = true;
            this.lblCompAccessNo.Location = new System.Drawing.Point(8, 31);
            this.lblCompAccessNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblCompAccessNo.Name = "lblCompAccessNo";
            this.lblCompAccessNo.Size = new System.Drawing.Size(148, 20);
            this.lblCompAccessNo.TabIndex = 0;
            this.lblCompAccessNo.Text = "Computer Access #";
            // 
            // epUserCode
            // 
            this.epUserCode.ContainerControl = this;
            // 
            // pnlComputerAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.gbCompAccessDetails);
            this.Controls.Add(this.gbPanelDetails);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlComputerAccess";
            this.Size = new System.Drawing.Size(747, 332);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlComputerAccess_HelpRequested);
            this.gbPanelDetails.ResumeLayout(false);
            this.gbPanelDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.networkComputerBindingSource)).EndInit();
            this.gbCompAccessDetails.ResumeLayout(false);
            this.gbCompAccessDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epUserCode)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblFlashVersion;
        private System.Windows.Forms.Label lblFirmwareDate;
        private System.Windows.Forms.Label lblFirmwareVersion;
        private System.Windows.Forms.GroupBox gbPanelDetails;
        public System.Windows.Forms.BindingSource networkComputerBindingSource;
        private System.Windows.Forms.Label lblFirmwareVersionValue;
        private System.Windows.Forms.Label lblFirmwareDateValue;
        private System.Windows.Forms.Label lblFlashVersionValue;
        private System.Windows.Forms.GroupBox gbCompAccessDetails;
        private System.Windows.Forms.Label lblCompAccessNo;
        private System.Windows.Forms.TextBox tbCompAccessNo;
        private System.Windows.Forms.TextBox tbComputerCode;
        private System.Windows.Forms.Label lblComputerCode;
        private System.Windows.Forms.TextBox tbCompPhoneNo;
        private System.Windows.Forms.Label lblCompPhoneNo;
        private System.Windows.Forms.ErrorProvider epUserCode;
    }
}
