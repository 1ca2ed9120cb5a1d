namespace SyreLix.Ui.UserControls
{
    partial class ucIPControl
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
            this.tbOctet1 = new System.Windows.Forms.TextBox();
            this.lblDot1 = new System.Windows.Forms.Label();
            this.tbOctet2 = new System.Windows.Forms.TextBox();
            this.lblDot2 = new System.Windows.Forms.Label();
            this.tbOctet3 = new System.Windows.Forms.TextBox();
            this.lblDot3 = new System.Windows.Forms.Label();
            this.tbOctet4 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbOctet1
            // 
            this.tbOctet1.Location = new System.Drawing.Point(0, 3);
            this.tbOctet1.MaxLength = 3;
            this.tbOctet1.Name = "tbOctet1";
            this.tbOctet1.Size = new System.Drawing.Size(40, 20);
            this.tbOctet1.TabIndex = 0;
            this.tbOctet1.Text = "0";
            this.tbOctet1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbOctet1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOctet_KeyPress);
            this.tbOctet1.TextChanged += new System.EventHandler(this.tbOctet_TextChanged);
            // 
            // lblDot1
            // 
            this.lblDot1.AutoSize = true;
            this.lblDot1.Location = new System.Drawing.Point(41, 6);
            this.lblDot1.Name = "lblDot1";
            this.lblDot1.Size = new System.Drawing.Size(10, 13);
            this.lblDot1.TabIndex = 1;
            this.lblDot1.Text = ".";
            // 
            // tbOctet2
            // 
            this.tbOctet2.Location = new System.Drawing.Point(52, 3);
            this.tbOctet2.MaxLength = 3;
            this.tbOctet2.Name = "tbOctet2";
            this.tbOctet2.Size = new System.Drawing.Size(40, 20);
            this.tbOctet2.TabIndex = 2;
            this.tbOctet2.Text = "0";
            this.tbOctet2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbOctet2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOctet_KeyPress);
            this.tbOctet2.TextChanged += new System.EventHandler(this.tbOctet_TextChanged);
            // 
            // lblDot2
            // 
            this.lblDot2.AutoSize = true;
            this.lblDot2.Location = new System.Drawing.Point(93, 6);
            this.lblDot2.Name = "lblDot2";
            this.lblDot2.Size = new System.Drawing.Size(10, 13);
            this.lblDot2.TabIndex = 3;
            this.lblDot2.Text = ".";
            // 
            // tbOctet3
            // 
            this.tbOctet3.Location = new System.Drawing.Point(104, 3);
            this.tbOctet3.MaxLength = 3;
            this.tbOctet3.Name = "tbOctet3";
            this.tbOctet3.Size = new System.Drawing.Size(40, 20);
            this.tbOctet3.TabIndex = 4;
            this.tbOctet3.Text = "0";
            this.tbOctet3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbOctet3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOctet_KeyPress);
            this.tbOctet3.TextChanged += new System.EventHandler(this.tbOctet_TextChanged);
            // 
            // lblDot3
            // 
            this.lblDot3.AutoSize = true;
            this.lblDot3.Location = new System.Drawing.Point(145, 6);
            this.lblDot3.Name = "lblDot3";
            this.lblDot3.Size = new System.Drawing.Size(10, 13);
            this.lblDot3.TabIndex = 5;
            this.lblDot3.Text = ".";
            // 
            // tbOctet4
            // 
            this.tbOctet4.Location = new System.Drawing.Point(156, 3);
            this.tbOctet4.MaxLength = 3;
            this.tbOctet4.Name = "tbOctet4";
            this.tbOctet4.Size = new System.Drawing.Size(40, 20);
            this.tbOctet4.TabIndex = 6;
            this.tbOctet4.Text = "0";
            this.tbOctet4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbOctet4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOctet_KeyPress);
            this.tbOctet4.TextChanged += new System.EventHandler(this.tbOctet_TextChanged);
            // 
            // ucIPControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbOctet1);
            this.Controls.Add(this.lblDot1);
            this.Controls.Add(this.tbOctet2);
            this.Controls.Add(this.lblDot2);
            this.Controls.Add(this.tbOctet3);
            this.Controls.Add(this.lblDot3);
            this.Controls.Add(this.tbOctet4);
            this.Name = "ucIPControl";
            this.Size = new System.Drawing.Size(210, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbOctet1;
        private System.Windows.Forms.Label lblDot1;
        private System.Windows.Forms.TextBox tbOctet2;
        private System.Windows.Forms.Label lblDot2;
        private System.Windows.Forms.TextBox tbOctet3;
        private System.Windows.Forms.Label lblDot3;
        private System.Windows.Forms.TextBox tbOctet4;
    }
}
