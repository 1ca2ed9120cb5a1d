namespace SyreLix.Ui.v5.UI
{
    partial class pnlECSSettings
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cboECSDeviceTimer = new System.Windows.Forms.ComboBox();
            this.lblDeviceTimer = new System.Windows.Forms.Label();
            this.checkBoxAllowECSControlWithoutPin = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoUpgradeFireCommands = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoUpgradeEmergencyCommands = new System.Windows.Forms.CheckBox();
            this.checkBoxChirpOnFullSilence = new System.Windows.Forms.CheckBox();
            this.checkBoxChirpBypass = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cboECSDeviceTimer
            // 
            this.cboECSDeviceTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboECSDeviceTimer.Enabled = false;
            this.cboECSDeviceTimer.FormattingEnabled = true;
            this.cboECSDeviceTimer.Location = new System.Drawing.Point(125, 57);
            this.cboECSDeviceTimer.Margin = new System.Windows.Forms.Padding(0);
            this.cboECSDeviceTimer.Name = "cboECSDeviceTimer";
            this.cboECSDeviceTimer.Size = new System.Drawing.Size(172, 21);
            this.cboECSDeviceTimer.TabIndex = 22;
            this.cboECSDeviceTimer.SelectedIndexChanged += new System.EventHandler(this.cboECSDeviceTimer_SelectedIndexChanged);
            // 
            // lblDeviceTimer
            // 
            this.lblDeviceTimer.AutoEllipsis = true;
            this.lblDeviceTimer.AutoSize = true;
            this.lblDeviceTimer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDeviceTimer.Location = new System.Drawing.Point(3, 61);
            this.lblDeviceTimer.Margin = new System.Windows.Forms.Padding(0);
            this.lblDeviceTimer.Name = "lblDeviceTimer";
            this.lblDeviceTimer.Size = new System.Drawing.Size(115, 13);
            this.lblDeviceTimer.TabIndex = 23;
            this.lblDeviceTimer.Text = "Device Lockout Timer:";
            this.lblDeviceTimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxAllowECSControlWithoutPin
            // 
            this.checkBoxAllowECSControlWithoutPin.AutoSize = true;
            this.checkBoxAllowECSControlWithoutPin.Location = new System.Drawing.Point(441, 26);
            this.checkBoxAllowECSControlWithoutPin.Name = "checkBoxAllowECSControlWithoutPin";
            this.checkBoxAllowECSControlWithoutPin.Size = new System.Drawing.Size(169, 17);
            this.checkBoxAllowECSControlWithoutPin.TabIndex = 29;
            this.checkBoxAllowECSControlWithoutPin.Text = "Allow ECS Control Without Pin";
            this.checkBoxAllowECSControlWithoutPin.UseVisualStyleBackColor = true;
            this.checkBoxAllowECSControlWithoutPin.Visible = false;
            // 
            // checkBoxAutoUpgradeFireCommands
            // 
            this.checkBoxAutoUpgradeFireCommands.AutoSize = true;
            this.checkBoxAutoUpgradeFireCommands.Location = new System.Drawing.Point(6, 26);
            this.checkBoxAutoUpgradeFireCommands.Name = "checkBoxAutoUpgradeFireCommands";
            this.checkBoxAutoUpgradeFireCommands.Size = new System.Drawing.Size(167, 17);
            this.checkBoxAutoUpgradeFireCommands.TabIndex = 30;
            this.checkBoxAutoUpgradeFireCommands.Text = "Auto Upgrade Fire Commands";
            this.checkBoxAutoUpgradeFireCommands.UseVisualStyleBackColor = true;
            this.checkBoxAutoUpgradeFireCommands.CheckedChanged += new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            // 
            // checkBoxAutoUpgradeEmergencyCommands
            // 
            this.checkBoxAutoUpgradeEmergencyCommands.AutoSize = true;
            this.checkBoxAutoUpgradeEmergencyCommands.Location = new System.Drawing.Point(6, 3);
            this.checkBoxAutoUpgradeEmergencyCommands.Name = "checkBoxAutoUpgradeEmergencyCommands";
            this.checkBoxAutoUpgradeEmergencyCommands.Size = new System.Drawing.Size(203, 17);
            this.checkBoxAutoUpgradeEmergencyCommands.TabIndex = 31;
            this.checkBoxAutoUpgradeEmergencyCommands.Text = "Auto Upgrade Emergency Commands";
            this.checkBoxAutoUpgradeEmergencyCommands.UseVisualStyleBackColor = true;
            this.checkBoxAutoUpgradeEmergencyCommands.CheckedChanged += new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            // 
            // checkBoxChirpOnFullSilence
            // 
            this.checkBoxChirpOnFullSilence.AutoSize = true;
            this.checkBoxChirpOnFullSilence.Location = new System.Drawing.Point(240, 26);
            this.checkBoxChirpOnFullSilence.Name = "checkBoxChirpOnFullSilence";
            this.checkBoxChirpOnFullSilence.Size = new System.Drawing.Size(124, 17);
            this.checkBoxChirpOnFullSilence.TabIndex = 35;
            this.checkBoxChirpOnFullSilence.Text = "Chirp On Full Silence";
            this.checkBoxChirpOnFullSilence.UseVisualStyleBackColor = true;
            this.checkBoxChirpOnFullSilence.CheckedChanged += new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            // 
            // checkBoxChirpBypass
            // 
            this.checkBoxChirpBypass.AutoSize = true;
            this.checkBoxChirpBypass.Location = new System.Drawing.Point(240, 3);
            this.checkBoxChirpBypass.Name = "checkBoxChirpBypass";
            this.checkBoxChirpBypass.Size = new System.Drawing.Size(164, 17);
            this.checkBoxChirpBypass.TabIndex = 36;
            this.checkBoxChirpBypass.Text = "Chirp Bypassed System Nacs";
            this.checkBoxChirpBypass.UseVisualStyleBackColor = true;
            this.checkBoxChirpBypass.CheckedChanged += new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            // 
            // pnlECSSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.checkBoxChirpBypass);
            this.Controls.Add(this.checkBoxChirpOnFullSilence);
            this.Controls.Add(this.checkBoxAutoUpgradeEmergencyCommands);
            this.Controls.Add(this.checkBoxAutoUpgradeFireCommands);
            this.Controls.Add(this.checkBoxAllowECSControlWithoutPin);
            this.Controls.Add(this.cboECSDeviceTimer);
            this.Controls.Add(this.lblDeviceTimer);
            this.Name = "pnlECSSettings";
            this.Size = new System.Drawing.Size(619, 524);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboECSDeviceTimer;
        private System.Windows.Forms.Label lblDeviceTimer;
        private System.Windows.Forms.CheckBox checkBoxAllowECSControlWithoutPin;
        private System.Windows.Forms.CheckBox checkBoxAutoUpgradeFireCommands;
        private System.Windows.Forms.CheckBox checkBoxAutoUpgradeEmergencyCommands;
        private System.Windows.Forms.CheckBox checkBoxChirpOnFullSilence;
        private System.Windows.Forms.CheckBox checkBoxChirpBypass;
    }
}
