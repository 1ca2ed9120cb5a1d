namespace SyreLix.Ui.Panels
{
    partial class pnlModuleConfig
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
            this.tabConfiguration = new System.Windows.Forms.TabControl();
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.pnlSystem1 = new SyreLix.Ui.UI.pnlSystem();
            this.tabPageIPZones = new System.Windows.Forms.TabPage();
            this.pnlInputZones1 = new SyreLix.Ui.UI.pnlInputZones();
            this.tabPageOPGrps = new System.Windows.Forms.TabPage();
            this.pnlOutputGroups1 = new SyreLix.Ui.UI.pnlOutputGroups();
            this.tabConfiguration.SuspendLayout();
            this.tabPageSystem.SuspendLayout();
            this.tabPageIPZones.SuspendLayout();
            this.tabPageOPGrps.SuspendLayout();
            this.SuspendLayout();
            this.tabConfiguration.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabConfiguration.Controls.Add(this.tabPageSystem);
            this.tabConfiguration.Controls.Add(this.tabPageIPZones);
            this.tabConfiguration.Controls.Add(this.tabPageOPGrps);
            this.tabConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabConfiguration.HotTrack = true;
            this.tabConfiguration.ItemSize = new System.Drawing.Size(0, 1);
            this.tabConfiguration.Location = new System.Drawing.Point(0, 0);
            this.tabConfiguration.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.SelectedIndex = 0;
            this.tabConfiguration.Size = new System.Drawing.Size(1288, 580);
            this.tabConfiguration.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabConfiguration.TabIndex = 2;
            this.tabConfiguration.SelectedIndexChanged += new System.EventHandler(this.tabConfiguration_SelectedIndexChanged);
            this.tabConfiguration.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabConfiguration_Selected);
            this.tabPageSystem.AutoScroll = true;
            this.tabPageSystem.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageSystem.Controls.Add(this.pnlSystem1);
            this.tabPageSystem.Location = new System.Drawing.Point(4, 5);
            this.tabPageSystem.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Size = new System.Drawing.Size(1280, 571);
            this.tabPageSystem.TabIndex = 2;
            this.tabPageSystem.Text = "System";
            this.pnlSystem1.AutoScroll = true;
            this.pnlSystem1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlSystem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSystem1.Location = new System.Drawing.Point(0, 0);
            this.pnlSystem1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSystem1.Name = "pnlSystem1";
            this.pnlSystem1.Size = new System.Drawing.Size(1280, 571);
            this.pnlSystem1.TabIndex = 0;
            this.pnlSystem1.Load += new System.EventHandler(this.pnlSystem1_Load);
            this.tabPageIPZones.AutoScroll = true;
            this.tabPageIPZones.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageIPZones.Controls.Add(this.pnlInputZones1);
            this.tabPageIPZones.Location = new System.Drawing.Point(4, 5);
            this.tabPageIPZones.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageIPZones.Name = "tabPageIPZones";
            this.tabPageIPZones.Size = new System.Drawing.Size(1280, 571);
            this.tabPageIPZones.TabIndex = 3;
            this.tabPageIPZones.Text = "Input Zones";
            this.pnlInputZones1.AutoScroll = true;
            this.pnlInputZones1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlInputZones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInputZones1.iNoOfZone_f = 0;
            this.pnlInputZones1.iZoneID_f = 0;
            this.pnlInputZones1.Location = new System.Drawing.Point(0, 0);
            this.pnlInputZones1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInputZones1.Name = "pnlInputZones1";
            this.pnlInputZones1.OnInterlockChanged = null;
            this.pnlInputZones1.Size = new System.Drawing.Size(1280, 571);
            this.pnlInputZones1.TabIndex = 0;
            this.tabPageOPGrps.AutoScroll = true;
            this.tabPageOPGrps.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageOPGrps.Controls.Add(this.pnlOutputGroups1);
            this.tabPageOPGrps.Location = new System.Drawing.Point(4, 5);
            this.tabPageOPGrps.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageOPGrps.Name = "tabPageOPGrps";
            this.tabPageOPGrps.Size = new System.Drawing.Size(1280, 571);
            this.tabPageOPGrps.TabIndex = 4;
            this.tabPageOPGrps.Text = "Output Groups";
            this.pnlOutputGroups1.AutoScroll = true;
            this.pnlOutputGroups1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlOutputGroups1.byteSwitchSetting_f = 0;
            this.pnlOutputGroups1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutputGroups1.iGID_f = 0;
            this.pnlOutputGroups1.iNoOfGroups_f = 0;
            this.pnlOutputGroups1.Location = new System.Drawing.Point(0, 0);
            this.pnlOutputGroups1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOutputGroups1.Name = "pnlOutputGroups1";
            this.pnlOutputGroups1.Size = new System.Drawing.Size(1280, 571);
            this.pnlOutputGroups1.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tabConfiguration);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "pnlModuleConfig";
            this.Size = new System.Drawing.Size(1288, 580);
            this.tabConfiguration.ResumeLayout(false);
            this.tabPageSystem.ResumeLayout(false);
            this.tabPageIPZones.ResumeLayout(false);
            this.tabPageOPGrps.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TabControl tabConfiguration;
        private System.Windows.Forms.TabPage tabPageSystem;
        private SyreLix.Ui.UI.pnlSystem pnlSystem1;
        private System.Windows.Forms.TabPage tabPageIPZones;
        private SyreLix.Ui.UI.pnlInputZones pnlInputZones1;
        private System.Windows.Forms.TabPage tabPageOPGrps;
        private SyreLix.Ui.UI.pnlOutputGroups pnlOutputGroups1;
    }
}
