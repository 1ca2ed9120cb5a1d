namespace SyreLix.Ui.CSR.Screens
{
    partial class CentralStationCLSS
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.BtnNext = new System.Windows.Forms.Button();
            this.PnlCLSSCustomer = new System.Windows.Forms.Panel();
            this.LinkLabelDownloadSiteManager = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // BtnNext
            // 
            this.BtnNext.BackColor = System.Drawing.SystemColors.Window;
            this.BtnNext.ForeColor = System.Drawing.SystemColors.Window;
            this.BtnNext.Location = new System.Drawing.Point(722, 562);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(239, 60);
            this.BtnNext.TabIndex = 9;
            this.BtnNext.Text = "Download Report";
            this.BtnNext.UseVisualStyleBackColor = false;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // PnlCLSSCustomer
            // 
            this.PnlCLSSCustomer.Location = new System.Drawing.Point(12, 12);
            this.PnlCLSSCustomer.Name = "PnlCLSSCustomer";
            this.PnlCLSSCustomer.Size = new System.Drawing.Size(995, 544);
            this.PnlCLSSCustomer.TabIndex = 11;
            // 
            // LinkLabelDownloadSiteManager
            // 
            this.LinkLabelDownloadSiteManager.AutoSize = true;
            this.LinkLabelDownloadSiteManager.Location = new System.Drawing.Point(293, 582);
            this.LinkLabelDownloadSiteManager.Name = "LinkLabelDownloadSiteManager";
            this.LinkLabelDownloadSiteManager.Size = new System.Drawing.Size(396, 20);
            this.LinkLabelDownloadSiteManager.TabIndex = 12;
            this.LinkLabelDownloadSiteManager.TabStop = true;
            this.LinkLabelDownloadSiteManager.Text = "DOWNLOAD REPORT FROM CLSS SITE MANAGER";
            this.LinkLabelDownloadSiteManager.Visible = false;
            this.LinkLabelDownloadSiteManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelDownloadSiteManager_LinkClicked);
            // 
            // CentralStationCLSS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1008, 627);
            this.Controls.Add(this.LinkLabelDownloadSiteManager);
            this.Controls.Add(this.PnlCLSSCustomer);
            this.Controls.Add(this.BtnNext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CentralStationCLSS";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.CLSSCustomerWizard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BtnNext;
        private System.Windows.Forms.Panel PnlCLSSCustomer;
        private System.Windows.Forms.LinkLabel LinkLabelDownloadSiteManager;
    }
}
