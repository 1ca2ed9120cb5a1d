using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Utility;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace SyreLix.Ui.ProjectSyncOnCLSS.Screens
{
    internal class ProgressFormDisplay : Form
    {
        public delegate void CancelledProcess();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LblProgressStatus;
        private System.Windows.Forms.ProgressBar ProgBarProjectSync;
        private System.Windows.Forms.Button BtnCancel;

        public CancelledProcess OnProcessCancellation { get; set; }


        public ProgressFormDisplay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Update status and %age for longrunning process
        /// </summary>
        /// <param name="message">Status Message</param>
        /// <param name="percentage">Percentage Process Completed</param>
        public void UpdateStatus(string message, int percentage)
        {
            if (!string.IsNullOrEmpty(message))
            {
                LblProgressStatus.Text = message;
            }
            ProgBarProjectSync.Value = percentage;
        }

        public void SetControlVisibility(bool visibility)
        {
            BtnCancel.Visible = visibility;

        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (OnProcessCancellation != null)
            {
                OnProcessCancellation();
            }
        }
        private void SetUIText()
        {
            try
            {
                clsLang.vInitialize("en-US");
                Text = clsLang.strGetValue(clsLang.SKSS_TASK_PROGRESS);
                BtnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        private void ProgressFormDisplay_Load(object sender, EventArgs e)
        {
            SetUIText();
        }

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
            this.LblProgressStatus = new System.Windows.Forms.Label();
            this.ProgBarProjectSync = new System.Windows.Forms.ProgressBar();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblProgressStatus
            // 
            this.LblProgressStatus.AutoSize = true;
            this.LblProgressStatus.Location = new System.Drawing.Point(26, 11);
            this.LblProgressStatus.Name = "LblProgressStatus";
            this.LblProgressStatus.Size = new System.Drawing.Size(106, 20);
            this.LblProgressStatus.TabIndex = 0;
            this.LblProgressStatus.Text = "Progress Text";
            // 
            // ProgBarProjectSync
            // 
            this.ProgBarProjectSync.Location = new System.Drawing.Point(30, 90);
            this.ProgBarProjectSync.Name = "ProgBarProjectSync";
            this.ProgBarProjectSync.Size = new System.Drawing.Size(446, 23);
            this.ProgBarProjectSync.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgBarProjectSync.TabIndex = 1;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(203, 137);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(100, 35);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // ProgressFormDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(519, 218);
            this.ControlBox = false;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.ProgBarProjectSync);
            this.Controls.Add(this.LblProgressStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProgressFormDisplay";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Task Progress";
            this.Load += new System.EventHandler(this.ProgressFormDisplay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
