namespace SyreLix.Ui.ProjectSyncOnCLSS.Screens
{
    public partial class CLSSBackupSuccess
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            this.LblSuccess = new System.Windows.Forms.Label();
            this.LblLine = new System.Windows.Forms.Label();
            this.LblSuccessMsg1 = new System.Windows.Forms.Label();
            this.LblSuccessMsg2 = new System.Windows.Forms.Label();
            this.LblSuccessMsg3 = new System.Windows.Forms.Label();
            this.LblSuccessMsgLink = new System.Windows.Forms.LinkLabel();
            this.LblSuccessMsg4 = new System.Windows.Forms.Label();
            this.LblSuccessMsg5 = new System.Windows.Forms.Label();
            this.LblSuccessMsg6 = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblSuccess
            // 
            this.LblSuccess.AutoSize = true;
            this.LblSuccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSuccess.Location = new System.Drawing.Point(191, 9);
            this.LblSuccess.Name = "LblSuccess";
            this.LblSuccess.Size = new System.Drawing.Size(95, 25);
            this.LblSuccess.TabIndex = 0;
            this.LblSuccess.Text = "Success";
            // 
            // LblLine
            // 
            this.LblLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblLine.Location = new System.Drawing.Point(-2, 43);
            this.LblLine.Name = "LblLine";
            this.LblLine.Size = new System.Drawing.Size(542, 2);
            this.LblLine.TabIndex = 1;
            // 
            // LblSuccessMsg1
            // 
            this.LblSuccessMsg1.AutoSize = true;
            this.LblSuccessMsg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSuccessMsg1.Location = new System.Drawing.Point(21, 61);
            this.LblSuccessMsg1.Name = "LblSuccessMsg1";
            this.LblSuccessMsg1.Size = new System.Drawing.Size(407, 25);
            this.LblSuccessMsg1.TabIndex = 2;
            this.LblSuccessMsg1.Text = "The backup is successfully created on CLSS.";
            // 
            // LblSuccessMsg2
            // 
            this.LblSuccessMsg2.AutoSize = true;
            this.LblSuccessMsg2.Location = new System.Drawing.Point(21, 97);
            this.LblSuccessMsg2.MaximumSize = new System.Drawing.Size(500, 0);
            this.LblSuccessMsg2.Name = "LblSuccessMsg2";
            this.LblSuccessMsg2.Size = new System.Drawing.Size(483, 40);
            this.LblSuccessMsg2.TabIndex = 3;
            this.LblSuccessMsg2.Text = "You can view the backup file on CLSS web portal. Follow the below steps.";
            // 
            // LblSuccessMsg3
            // 
            this.LblSuccessMsg3.AutoSize = true;
            this.LblSuccessMsg3.Location = new System.Drawing.Point(21, 148);
            this.LblSuccessMsg3.Name = "LblSuccessMsg3";
            this.LblSuccessMsg3.Size = new System.Drawing.Size(335, 20);
            this.LblSuccessMsg3.TabIndex = 4;
            this.LblSuccessMsg3.Text = "1. Login to CLSS web by clicking on link below.";
            // 
            // LblSuccessMsgLink
            // 
            this.LblSuccessMsgLink.AutoSize = true;
            this.LblSuccessMsgLink.Location = new System.Drawing.Point(21, 181);
            this.LblSuccessMsgLink.Name = "LblSuccessMsgLink";
            this.LblSuccessMsgLink.Size = new System.Drawing.Size(190, 20);
            this.LblSuccessMsgLink.TabIndex = 5;
            this.LblSuccessMsgLink.TabStop = true;
            this.LblSuccessMsgLink.Text = "https://portal.example/";
            this.LblSuccessMsgLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblSuccessMsgLink_LinkClicked);
            // 
            // LblSuccessMsg4
            // 
            this.LblSuccessMsg4.AutoSize = true;
            this.LblSuccessMsg4.Location = new System.Drawing.Point(21, 216);
            this.LblSuccessMsg4.Name = "LblSuccessMsg4";
            this.LblSuccessMsg4.Size = new System.Drawing.Size(290, 20);
            this.LblSuccessMsg4.TabIndex = 6;
            this.LblSuccessMsg4.Text = "2. Select the customer,site and building.";
            // 
            // LblSuccessMsg5
            // 
            this.LblSuccessMsg5.AutoSize = true;
            this.LblSuccessMsg5.Location = new System.Drawing.Point(21, 247);
            this.LblSuccessMsg5.Name = "LblSuccessMsg5";
            this.LblSuccessMsg5.Size = new System.Drawing.Size(142, 20);
            this.LblSuccessMsg5.TabIndex = 7;
            this.LblSuccessMsg5.Text = "3. Go to device list.";
            // 
            // LblSuccessMsg6
            // 
            this.LblSuccessMsg6.AutoSize = true;
            this.LblSuccessMsg6.Location = new System.Drawing.Point(21, 280);
            this.LblSuccessMsg6.Name = "LblSuccessMsg6";
            this.LblSuccessMsg6.Size = new System.Drawing.Size(304, 20);
            this.LblSuccessMsg6.TabIndex = 8;
            this.LblSuccessMsg6.Text = "4. Click on Files to see all the backup files.";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(196, 328);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(158, 46);
            this.BtnOK.TabIndex = 9;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // CLSSBackupSuccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(537, 386);
            this.ControlBox = false;
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.LblSuccessMsg6);
            this.Controls.Add(this.LblSuccessMsg5);
            this.Controls.Add(this.LblSuccessMsg4);
            this.Controls.Add(this.LblSuccessMsgLink);
            this.Controls.Add(this.LblSuccessMsg3);
            this.Controls.Add(this.LblSuccessMsg2);
            this.Controls.Add(this.LblSuccessMsg1);
            this.Controls.Add(this.LblLine);
            this.Controls.Add(this.LblSuccess);
            this.Name = "CLSSBackupSuccess";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.CLSSBackupSuccess_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblSuccess;
        private System.Windows.Forms.Label LblLine;
        private System.Windows.Forms.Label LblSuccessMsg1;
        private System.Windows.Forms.Label LblSuccessMsg2;
        private System.Windows.Forms.Label LblSuccessMsg3;
        private System.Windows.Forms.LinkLabel LblSuccessMsgLink;
        private System.Windows.Forms.Label LblSuccessMsg4;
        private System.Windows.Forms.Label LblSuccessMsg5;
        private System.Windows.Forms.Label LblSuccessMsg6;
        private System.Windows.Forms.Button BtnOK;
    }
}
