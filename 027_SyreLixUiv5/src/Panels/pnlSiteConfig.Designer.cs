namespace SyreLix.Ui.v5.Panels
{
    partial class pnlSiteConfig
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
            this.tabSiteMapping = new System.Windows.Forms.TabControl();
            this.tbVoiceSettings = new System.Windows.Forms.TabPage();
            this.pnlECSSettings1 = new SyreLix.Ui.v5.UI.pnlECSSettings();
            this.tbVoiceEventNames = new System.Windows.Forms.TabPage();
            this.pnlECSEventNames1 = new pnlECSEventNames();
            this.tbVoicePriority = new System.Windows.Forms.TabPage();
            this.pnlECSPriority1 = new SyreLix.Ui.v5.UI.pnlECSPriority();
            this.tbVoiceCommand = new System.Windows.Forms.TabPage();
            this.pnlVoiceCmd1 = new SyreLix.Ui.v5.UI.pnlVoiceCmd();
            this.gbSiteConfig = new System.Windows.Forms.GroupBox();
            this.tabSiteMapping.SuspendLayout();
            this.tbVoiceSettings.SuspendLayout();
            this.tbVoiceEventNames.SuspendLayout();
            this.tbVoicePriority.SuspendLayout();
            this.tbVoiceCommand.SuspendLayout();
            this.gbSiteConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSiteMapping
            // 
            this.tabSiteMapping.Controls.Add(this.tbVoiceSettings);
            this.tabSiteMapping.Controls.Add(this.tbVoiceEventNames);
            this.tabSiteMapping.Controls.Add(this.tbVoicePriority);
            this.tabSiteMapping.Controls.Add(this.tbVoiceCommand);
            this.tabSiteMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSiteMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSiteMapping.Location = new System.Drawing.Point(3, 20);
            this.tabSiteMapping.Margin = new System.Windows.Forms.Padding(20);
            this.tabSiteMapping.Name = "tabSiteMapping";
            this.tabSiteMapping.SelectedIndex = 0;
            this.tabSiteMapping.Size = new System.Drawing.Size(960, 448);
            this.tabSiteMapping.TabIndex = 0;
            this.tabSiteMapping.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabSiteMapping_Selected);
            // 
            // tbVoiceSettings
            // 
            this.tbVoiceSettings.Controls.Add(this.pnlECSSettings1);
            this.tbVoiceSettings.Location = new System.Drawing.Point(4, 22);
            this.tbVoiceSettings.Name = "tbVoiceSettings";
            this.tbVoiceSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tbVoiceSettings.Size = new System.Drawing.Size(952, 422);
            this.tbVoiceSettings.TabIndex = 0;
            this.tbVoiceSettings.Text = "Site General Parameters";
            this.tbVoiceSettings.UseVisualStyleBackColor = true;
            // 
            // pnlECSSettings1
            // 
            this.pnlECSSettings1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlECSSettings1.AutoScroll = true;
            this.pnlECSSettings1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlECSSettings1.Location = new System.Drawing.Point(3, 3);
            this.pnlECSSettings1.Name = "pnlECSSettings1";
            this.pnlECSSettings1.Size = new System.Drawing.Size(946, 416);
            this.pnlECSSettings1.TabIndex = 0;
            // 
            // tbVoiceEventNames
            // 
            this.tbVoiceEventNames.Controls.Add(this.pnlECSEventNames1);
            this.tbVoiceEventNames.Location = new System.Drawing.Point(4, 22);
            this.tbVoiceEventNames.Name = "tbVoiceEventNames";
            this.tbVoiceEventNames.Size = new System.Drawing.Size(952, 422);
            this.tbVoiceEventNames.TabIndex = 3;
            this.tbVoiceEventNames.Text = "ECS Event Names";
            this.tbVoiceEventNames.UseVisualStyleBackColor = true;
            // 
            // pnlECSEventNames1
            // 
            this.pnlECSEventNames1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlECSEventNames1.AutoScroll = true;
            this.pnlECSEventNames1.Location = new System.Drawing.Point(3, 3);
            this.pnlECSEventNames1.Name = "pnlECSEventNames1";
            this.pnlECSEventNames1.Size = new System.Drawing.Size(949, 443);
            this.pnlECSEventNames1.TabIndex = 0;
            // 
            // tbVoicePriority
            // 
            this.tbVoicePriority.Controls.Add(this.pnlECSPriority1);
            this.tbVoicePriority.Location = new System.Drawing.Point(4, 22);
            this.tbVoicePriority.Name = "tbVoicePriority";
            this.tbVoicePriority.Padding = new System.Windows.Forms.Padding(3);
            this.tbVoicePriority.Size = new System.Drawing.Size(952, 422);
            this.tbVoicePriority.TabIndex = 1;
            this.tbVoicePriority.Text = "Event Priority";
            this.tbVoicePriority.UseVisualStyleBackColor = true;
            // 
            // pnlECSPriority1
            // 
            this.pnlECSPriority1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlECSPriority1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlECSPriority1.Location = new System.Drawing.Point(3, 3);
            this.pnlECSPriority1.Name = "pnlECSPriority1";
            this.pnlECSPriority1.Size = new System.Drawing.Size(946, 416);
            this.pnlECSPriority1.TabIndex = 0;
            // 
            // tbVoiceCommand
            // 
            this.tbVoiceCommand.Controls.Add(this.pnlVoiceCmd1);
            this.tbVoiceCommand.Location = new System.Drawing.Point(4, 22);
            this.tbVoiceCommand.Name = "tbVoiceCommand";
            this.tbVoiceCommand.Padding = new System.Windows.Forms.Padding(3);
            this.tbVoiceCommand.Size = new System.Drawing.Size(952, 422);
            this.tbVoiceCommand.TabIndex = 2;
            this.tbVoiceCommand.Text = "Voice Settings";
            this.tbVoiceCommand.UseVisualStyleBackColor = true;
            // 
            // pnlVoiceCmd1
            // 
            this.pnlVoiceCmd1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVoiceCmd1.AutoScroll = true;
            this.pnlVoiceCmd1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlVoiceCmd1.Location = new System.Drawing.Point(3, 3);
            this.pnlVoiceCmd1.Name = "pnlVoiceCmd1";
            this.pnlVoiceCmd1.Size = new System.Drawing.Size(943, 420);
            this.pnlVoiceCmd1.TabIndex = 0;
            // 
            // gbSiteConfig
            // 
            this.gbSiteConfig.Controls.Add(this.tabSiteMapping);
            this.gbSiteConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSiteConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSiteConfig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbSiteConfig.Location = new System.Drawing.Point(0, 0);
            this.gbSiteConfig.Name = "gbSiteConfig";
            this.gbSiteConfig.Size = new System.Drawing.Size(966, 471);
            this.gbSiteConfig.TabIndex = 1;
            this.gbSiteConfig.TabStop = false;
            this.gbSiteConfig.Text = "Site Configuration";
            // 
            // pnlSiteConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.gbSiteConfig);
            this.Name = "pnlSiteConfig";
            this.Size = new System.Drawing.Size(966, 471);
            this.tabSiteMapping.ResumeLayout(false);
            this.tbVoiceSettings.ResumeLayout(false);
            this.tbVoiceEventNames.ResumeLayout(false);
            this.tbVoicePriority.ResumeLayout(false);
            this.tbVoiceCommand.ResumeLayout(false);
            this.gbSiteConfig.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabSiteMapping;
        private System.Windows.Forms.TabPage tbVoiceSettings;
        private System.Windows.Forms.TabPage tbVoicePriority;
        private System.Windows.Forms.GroupBox gbSiteConfig;
        private SyreLix.Ui.v5.UI.pnlECSPriority pnlECSPriority1;
        private System.Windows.Forms.TabPage tbVoiceCommand;
        private SyreLix.Ui.v5.UI.pnlVoiceCmd pnlVoiceCmd1;
        private SyreLix.Ui.v5.UI.pnlECSSettings pnlECSSettings1;
        private System.Windows.Forms.TabPage tbVoiceEventNames;
        private pnlECSEventNames pnlECSEventNames1;
    }
}
