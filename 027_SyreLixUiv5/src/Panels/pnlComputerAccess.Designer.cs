namespace SyreLix.Ui.v5.Panels
{
    partial class pnlComputerAccess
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
            this.lblModelNumber = new System.Windows.Forms.Label();
            this.lblFlashVersion = new System.Windows.Forms.Label();
            this.lblFirmwareDate = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.gbPanelDetails = new System.Windows.Forms.GroupBox();
            this.lblFirmwareVersionValue = new System.Windows.Forms.Label();
            this.networkComputerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblFirmwareDateValue = new System.Windows.Forms.Label();
            this.lblFlashVersionValue = new System.Windows.Forms.Label();
            this.lblModelNumberValue = new System.Windows.Forms.Label();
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
            // lblModelNumber
            // 
            this.lblModelNumber.AutoSize = true;
            this.lblModelNumber.Location = new System.Drawing.Point(5, 20);
            this.lblModelNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lblModelNumber.Name = "lblModelNumber";
            this.lblModelNumber.Size = new System.Drawing.Size(76, 13);
            this.lblModelNumber.TabIndex = 0;
            this.lblModelNumber.Text = "Model Number";
            // 
            // lblFlashVersion
            // 
            this.lblFlashVersion.AutoSize = true;
            this.lblFlashVersion.Location = new System.Drawing.Point(5, 45);
            this.lblFlashVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblFlashVersion.Name = "lblFlashVersion";
            this.lblFlashVersion.Size = new System.Drawing.Size(70, 13);
            this.lblFlashVersion.TabIndex = 1;
            this.lblFlashVersion.Text = "Flash Version";
            // 
            // lblFirmwareDate
            // 
            this.lblFirmwareDate.AutoSize = true;
            this.lblFirmwareDate.Location = new System.Drawing.Point(5, 70);
            this.lblFirmwareDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblFirmwareDate.Name = "lblFirmwareDate";
            this.lblFirmwareDate.Size = new System.Drawing.Size(75, 13);
            this.lblFirmwareDate.TabIndex = 2;
            this.lblFirmwareDate.Text = "Firmware Date";
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.AutoSize = true;
            this.lblFirmwareVersion.Location = new System.Drawing.Point(5, 95);
            this.lblFirmwareVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            this.lblFirmwareVersion.Size = new System.Drawing.Size(87, 13);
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
            this.gbPanelDetails.Controls.Add(this.lblModelNumberValue);
            this.gbPanelDetails.Controls.Add(this.lblModelNumber);
            this.gbPanelDetails.Controls.Add(this.lblFirmwareVersion);
            this.gbPanelDetails.Controls.Add(this.lblFlashVersion);
            this.gbPanelDetails.Controls.Add(this.lblFirmwareDate);
            this.gbPanelDetails.Location = new System.Drawing.Point(5, 122);
            this.gbPanelDetails.Name = "gbPanelDetails";
            this.gbPanelDetails.Size = new System.Drawing.Size(483, 118);
            this.gbPanelDetails.TabIndex = 4;
            this.gbPanelDetails.TabStop = false;
            this.gbPanelDetails.Text = "Panel Details";
            // 
            // lblFirmwareVersionValue
            // 
            this.lblFirmwareVersionValue.AutoSize = true;
            this.lblFirmwareVersionValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.networkComputerBindingSource, "firmwareVersion", true));
            this.lblFirmwareVersionValue.Location = new System.Drawing.Point(150, 95);
            this.lblFirmwareVersionValue.Name = "lblFirmwareVersionValue";
            this.lblFirmwareVersionValue.Size = new System.Drawing.Size(53, 13);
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
            this.lblFirmwareDateValue.Location = new System.Drawing.Point(150, 70);
            this.lblFirmwareDateValue.Name = "lblFirmwareDateValue";
            this.lblFirmwareDateValue.Size = new System.Drawing.Size(53, 13);
            this.lblFirmwareDateValue.TabIndex = 6;
            this.lblFirmwareDateValue.Text = "Unknown";
            // 
            // lblFlashVersionValue
            // 
            this.lblFlashVersionValue.AutoSize = true;
            this.lblFlashVersionValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.networkComputerBindingSource, "flashVersion", true));
            this.lblFlashVersionValue.Location = new System.Drawing.Point(150, 45);
            this.lblFlashVersionValue.Name = "lblFlashVersionValue";
            this.lblFlashVersionValue.Size = new System.Drawing.Size(53, 13);
            this.lblFlashVersionValue.TabIndex = 5;
            this.lblFlashVersionValue.Text = "Unknown";
            // 
            // lblModelNumberValue
            // 
            this.lblModelNumberValue.AutoSize = true;
            this.lblModelNumberValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.networkComputerBindingSource, "modelNumber", true));
            this.lblModelNumberValue.Location = new System.Drawing.Point(150, 20);
            this.lblModelNumberValue.Name = "lblModelNumberValue";
            this.lblModelNumberValue.Size = new System.Drawing.Size(53, 13);
            this.lblModelNumberValue.TabIndex = 4;
            this.lblModelNumberValue.Text = "Unknown";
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
            this.gbCompAccessDetails.Location = new System.Drawing.Point(5, 5);
            this.gbCompAccessDetails.Name = "gbCompAccessDetails";
            this.gbCompAccessDetails.Size = new System.Drawing.Size(483, 112);
            this.gbCompAccessDetails.TabIndex = 5;
            this.gbCompAccessDetails.TabStop = false;
            this.gbCompAccessDetails.Text = "Computer Access Details";
            // 
            // tbCompPhoneNo
            // 
            this.tbCompPhoneNo.Location = new System.Drawing.Point(153, 77);
            this.tbCompPhoneNo.Name = "tbCompPhoneNo";
            this.tbCompPhoneNo.Size = new System.Drawing.Size(324, 20);
            this.tbCompPhoneNo.TabIndex = 5;
            // 
            // lblCompPhoneNo
            // 
            this.lblCompPhoneNo.AutoSize = true;
            this.lblCompPhoneNo.Location = new System.Drawing.Point(5, 80);
            this.lblCompPhoneNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblCompPhoneNo.Name = "lblCompPhoneNo";
            this.lblCompPhoneNo.Size = new System.Drawing.Size(126, 13);
            this.lblCompPhoneNo.TabIndex = 4;
            this.lblCompPhoneNo.Text = "Computer Phone Number";
            // 
            // tbComputerCode
            // 
            this.tbComputerCode.Location = new System.Drawing.Point(153, 47);
            this.tbComputerCode.Name = "tbComputerCode";
            this.tbComputerCode.Size = new System.Drawing.Size(133, 20);
            this.tbComputerCode.TabIndex = 3;
            // 
            // lblComputerCode
            // 
            this.lblComputerCode.AutoSize = true;
            this.lblComputerCode.Location = new System.Drawing.Point(5, 50);
            this.lblComputerCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblComputerCode.Name = "lblComputerCode";
            this.lblComputerCode.Size = new System.Drawing.Size(80, 13);
            this.lblComputerCode.TabIndex = 2;
            this.lblComputerCode.Text = "Computer Code";
            // 
            // tbCompAccessNo
            // 
            this.tbCompAccessNo.Location = new System.Drawing.Point(153, 17);
            this.tbCompAccessNo.Name = "tbCompAccessNo";
            this.tbCompAccessNo.Size = new System.Drawing.Size(133, 20);
            this.tbCompAccessNo.TabIndex = 1;
            this.tbCompAccessNo.Validating += new System.ComponentModel.CancelEventHandler(this.tbCompAccessNo_Validating);
            // 
            // lblCompAccessNo
            // 
            this.lblCompAccessNo.AutoSize = true;
            this.lblCompAccessNo.Location = new System.Drawing.Point(5, 20);
            this.lblCompAccessNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblCompAccessNo.Name = "lblCompAccessNo";
            this.lblCompAccessNo.Size = new System.Drawing.Size(100, 13);
            this.lblCompAccessNo.TabIndex = 0;
            this.lblCompAccessNo.Text = "Computer Access #";
            // 
            // epUserCode
            // 
            this.epUserCode.ContainerControl = this;
            // 
            // pnlComputerAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.gbCompAccessDetails);
            this.Controls.Add(this.gbPanelDetails);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlComputerAccess";
            this.Size = new System.Drawing.Size(498, 250);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlComputerAccess_HelpRequested);
            this.gbPanelDetails.ResumeLayout(false);
            this.gbPanelDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.networkComputerBindingSource)).EndInit();
            this.gbCompAccessDetails.ResumeLayout(false);
            this.gbCompAccessDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epUserCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblModelNumber;
        private System.Windows.Forms.Label lblFlashVersion;
        private System.Windows.Forms.Label lblFirmwareDate;
        private System.Windows.Forms.Label lblFirmwareVersion;
        private System.Windows.Forms.GroupBox gbPanelDetails;
        public System.Windows.Forms.BindingSource networkComputerBindingSource;
        private System.Windows.Forms.Label lblFirmwareVersionValue;
        private System.Windows.Forms.Label lblFirmwareDateValue;
        private System.Windows.Forms.Label lblFlashVersionValue;
        private System.Windows.Forms.Label lblModelNumberValue;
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
