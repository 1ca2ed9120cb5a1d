namespace SyreLix.Ui.Panels
{
    partial class pnlPanelSummary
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
            this.labelPanelName = new System.Windows.Forms.Label();
            this.labelZoneHeader = new System.Windows.Forms.Label();
            this.labelOutputGroupHeader = new System.Windows.Forms.Label();
            this.labelSLCPointHeader = new System.Windows.Forms.Label();
            this.labelZones = new System.Windows.Forms.Label();
            this.labelOPGs = new System.Windows.Forms.Label();
            this.labelSLCPoints = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.labelPanelName.AutoSize = true;
            this.labelPanelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPanelName.Location = new System.Drawing.Point(0, 0);
            this.labelPanelName.Name = "labelPanelName";
            this.labelPanelName.Size = new System.Drawing.Size(175, 33);
            this.labelPanelName.TabIndex = 0;
            this.labelPanelName.Text = "Panel Name";
            this.labelZoneHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelZoneHeader.Location = new System.Drawing.Point(3, 61);
            this.labelZoneHeader.Name = "labelZoneHeader";
            this.labelZoneHeader.Size = new System.Drawing.Size(122, 23);
            this.labelZoneHeader.TabIndex = 1;
            this.labelZoneHeader.Text = "Zones:";
            this.labelZoneHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOutputGroupHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutputGroupHeader.Location = new System.Drawing.Point(3, 84);
            this.labelOutputGroupHeader.Name = "labelOutputGroupHeader";
            this.labelOutputGroupHeader.Size = new System.Drawing.Size(122, 25);
            this.labelOutputGroupHeader.TabIndex = 2;
            this.labelOutputGroupHeader.Text = "Output Groups:";
            this.labelOutputGroupHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSLCPointHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSLCPointHeader.Location = new System.Drawing.Point(3, 109);
            this.labelSLCPointHeader.Name = "labelSLCPointHeader";
            this.labelSLCPointHeader.Size = new System.Drawing.Size(122, 25);
            this.labelSLCPointHeader.TabIndex = 3;
            this.labelSLCPointHeader.Text = "Total SLC Points:";
            this.labelSLCPointHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelZones.AutoSize = true;
            this.labelZones.Location = new System.Drawing.Point(131, 66);
            this.labelZones.Name = "labelZones";
            this.labelZones.Size = new System.Drawing.Size(35, 13);
            this.labelZones.TabIndex = 4;
            this.labelZones.Text = "label1";
            this.labelOPGs.AutoSize = true;
            this.labelOPGs.Location = new System.Drawing.Point(131, 90);
            this.labelOPGs.Name = "labelOPGs";
            this.labelOPGs.Size = new System.Drawing.Size(35, 13);
            this.labelOPGs.TabIndex = 5;
            this.labelOPGs.Text = "label2";
            this.labelSLCPoints.AutoSize = true;
            this.labelSLCPoints.Location = new System.Drawing.Point(131, 115);
            this.labelSLCPoints.Name = "labelSLCPoints";
            this.labelSLCPoints.Size = new System.Drawing.Size(35, 13);
            this.labelSLCPoints.TabIndex = 6;
            this.labelSLCPoints.Text = "label3";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelSLCPoints);
            this.Controls.Add(this.labelOPGs);
            this.Controls.Add(this.labelZones);
            this.Controls.Add(this.labelSLCPointHeader);
            this.Controls.Add(this.labelOutputGroupHeader);
            this.Controls.Add(this.labelZoneHeader);
            this.Controls.Add(this.labelPanelName);
            this.Name = "pnlPanelSummary";
            this.Size = new System.Drawing.Size(694, 481);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelPanelName;
        private System.Windows.Forms.Label labelZoneHeader;
        private System.Windows.Forms.Label labelOutputGroupHeader;
        private System.Windows.Forms.Label labelSLCPointHeader;
        private System.Windows.Forms.Label labelZones;
        private System.Windows.Forms.Label labelOPGs;
        private System.Windows.Forms.Label labelSLCPoints;
    }
}
