namespace SyreLix.Ui.v5.UI
{
    partial class pnlOutputPattern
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlOutputPattern));
            this.lblOPInfo = new System.Windows.Forms.Label();
            this.btnON = new System.Windows.Forms.Button();
            this.btnOFF = new System.Windows.Forms.Button();
            this.lblON = new System.Windows.Forms.Label();
            this.lblOFF = new System.Windows.Forms.Label();
            this.ucOutputPattern4 = new SyreLix.Ui.v5.UserControls.ucOutputPattern();
            this.ucOutputPattern3 = new SyreLix.Ui.v5.UserControls.ucOutputPattern();
            this.ucOutputPattern2 = new SyreLix.Ui.v5.UserControls.ucOutputPattern();
            this.ucOutputPattern1 = new SyreLix.Ui.v5.UserControls.ucOutputPattern();
            this.SuspendLayout();
            // 
            // lblOPInfo
            // 
            this.lblOPInfo.Location = new System.Drawing.Point(0, 9);
            this.lblOPInfo.Name = "lblOPInfo";
            this.lblOPInfo.Size = new System.Drawing.Size(557, 42);
            this.lblOPInfo.TabIndex = 2;
            this.lblOPInfo.Text = resources.GetString("lblOPInfo.Text");
            // 
            // btnON
            // 
            this.btnON.BackColor = System.Drawing.Color.Lime;
            this.btnON.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnON.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnON.Location = new System.Drawing.Point(557, 11);
            this.btnON.Name = "btnON";
            this.btnON.Size = new System.Drawing.Size(41, 15);
            this.btnON.TabIndex = 0;
            this.btnON.TabStop = false;
            this.btnON.UseVisualStyleBackColor = false;
            // 
            // btnOFF
            // 
            this.btnOFF.BackColor = System.Drawing.Color.White;
            this.btnOFF.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnOFF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOFF.Location = new System.Drawing.Point(557, 32);
            this.btnOFF.Name = "btnOFF";
            this.btnOFF.Size = new System.Drawing.Size(41, 15);
            this.btnOFF.TabIndex = 0;
            this.btnOFF.TabStop = false;
            this.btnOFF.UseVisualStyleBackColor = false;
            // 
            // lblON
            // 
            this.lblON.AutoSize = true;
            this.lblON.Location = new System.Drawing.Point(604, 12);
            this.lblON.Name = "lblON";
            this.lblON.Size = new System.Drawing.Size(30, 13);
            this.lblON.TabIndex = 5;
            this.lblON.Text = "= On";
            // 
            // lblOFF
            // 
            this.lblOFF.AutoSize = true;
            this.lblOFF.Location = new System.Drawing.Point(604, 33);
            this.lblOFF.Name = "lblOFF";
            this.lblOFF.Size = new System.Drawing.Size(30, 13);
            this.lblOFF.TabIndex = 6;
            this.lblOFF.Text = "= Off";
            // 
            // ucOutputPattern4
            // 
            this.ucOutputPattern4.abyteArrVal_f = new byte[66];
            this.ucOutputPattern4.Location = new System.Drawing.Point(2, 330);
            this.ucOutputPattern4.Name = "ucOutputPattern4";
            this.ucOutputPattern4.Size = new System.Drawing.Size(639, 90);
            this.ucOutputPattern4.TabIndex = 4;
            // 
            // ucOutputPattern3
            // 
            this.ucOutputPattern3.abyteArrVal_f = new byte[66];
            this.ucOutputPattern3.Location = new System.Drawing.Point(2, 238);
            this.ucOutputPattern3.Name = "ucOutputPattern3";
            this.ucOutputPattern3.Size = new System.Drawing.Size(639, 90);
            this.ucOutputPattern3.TabIndex = 3;
            // 
            // ucOutputPattern2
            // 
            this.ucOutputPattern2.abyteArrVal_f = new byte[66];
            this.ucOutputPattern2.Location = new System.Drawing.Point(2, 146);
            this.ucOutputPattern2.Name = "ucOutputPattern2";
            this.ucOutputPattern2.Size = new System.Drawing.Size(639, 90);
            this.ucOutputPattern2.TabIndex = 2;
            // 
            // ucOutputPattern1
            // 
            this.ucOutputPattern1.abyteArrVal_f = new byte[66];
            this.ucOutputPattern1.Location = new System.Drawing.Point(2, 54);
            this.ucOutputPattern1.Name = "ucOutputPattern1";
            this.ucOutputPattern1.Size = new System.Drawing.Size(639, 90);
            this.ucOutputPattern1.TabIndex = 1;
            // 
            // pnlOutputPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ucOutputPattern4);
            this.Controls.Add(this.ucOutputPattern3);
            this.Controls.Add(this.ucOutputPattern2);
            this.Controls.Add(this.ucOutputPattern1);
            this.Controls.Add(this.lblOFF);
            this.Controls.Add(this.lblON);
            this.Controls.Add(this.btnOFF);
            this.Controls.Add(this.btnON);
            this.Controls.Add(this.lblOPInfo);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlOutputPattern";
            this.Size = new System.Drawing.Size(646, 429);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlOutputPattern_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblOPInfo;
        private System.Windows.Forms.Button btnON;
        private System.Windows.Forms.Button btnOFF;
        private System.Windows.Forms.Label lblON;
        private System.Windows.Forms.Label lblOFF;
        private SyreLix.Ui.v5.UserControls.ucOutputPattern ucOutputPattern1;
        private SyreLix.Ui.v5.UserControls.ucOutputPattern ucOutputPattern2;
        private SyreLix.Ui.v5.UserControls.ucOutputPattern ucOutputPattern3;
        private SyreLix.Ui.v5.UserControls.ucOutputPattern ucOutputPattern4;
    }
}
