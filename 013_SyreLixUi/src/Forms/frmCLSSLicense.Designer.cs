namespace SyreLix.Ui.Forms
{
    partial class frmCLSSLicense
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
            this.clssWebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // clssWebBrowser
            // 
            this.clssWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clssWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.clssWebBrowser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clssWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.clssWebBrowser.Name = "clssWebBrowser";
            this.clssWebBrowser.Size = new System.Drawing.Size(1600, 800);
            this.clssWebBrowser.TabIndex = 0;
            // 
            // frmCLSSLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2400, 800);
            this.Controls.Add(this.clssWebBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCLSSLicense";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CLSS License";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CLSSLicense_FormClosed);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.WebBrowser clssWebBrowser;
    }
}
