namespace SyreLix.Ui.Forms
{
    partial class Upload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSelectFile = new System.Windows.Forms.Label();
            this.tbSelFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblCompAccessNo = new System.Windows.Forms.Label();
            this.lblCompCode = new System.Windows.Forms.Label();
            this.lblPhoneNo = new System.Windows.Forms.Label();
            this.tblPhoneNo = new System.Windows.Forms.TextBox();
            this.lblModem = new System.Windows.Forms.Label();
            this.rdbNormal = new System.Windows.Forms.RadioButton();
            this.rdb5104 = new System.Windows.Forms.RadioButton();
            this.gbCallOption = new System.Windows.Forms.GroupBox();
            this.dtpCallTime = new System.Windows.Forms.DateTimePicker();
            this.lblDateNTime = new System.Windows.Forms.Label();
            this.cboCallType = new System.Windows.Forms.ComboBox();
            this.lblCallType = new System.Windows.Forms.Label();
            this.grpAnsMac = new System.Windows.Forms.GroupBox();
            this.lblRedialDelayHelp = new System.Windows.Forms.Label();
            this.lblHangupDelayHelp = new System.Windows.Forms.Label();
            this.tbRedialDelay = new System.Windows.Forms.TextBox();
            this.tbHangDelay = new System.Windows.Forms.TextBox();
            this.lblRedialDelay = new System.Windows.Forms.Label();
            this.lblHangDelay = new System.Windows.Forms.Label();
            this.cbUseAnsMac = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlAccnt = new System.Windows.Forms.Panel();
            this.tbCompCode = new System.Windows.Forms.TextBox();
            this.tbAccntNo = new System.Windows.Forms.TextBox();
            this.pnlSelectFile = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.dcOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.lblHrsOffset = new System.Windows.Forms.Label();
            this.pnlHrsOffset = new System.Windows.Forms.Panel();
            this.nudHrsOffset = new System.Windows.Forms.NumericUpDown();
            this.dcSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.epUpload = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbCallOption.SuspendLayout();
            this.grpAnsMac.SuspendLayout();
            this.pnlAccnt.SuspendLayout();
            this.pnlSelectFile.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlHrsOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHrsOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epUpload)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSelectFile
            // 
            this.lblSelectFile.Location = new System.Drawing.Point(5, 5);
            this.lblSelectFile.Name = "lblSelectFile";
            this.lblSelectFile.Size = new System.Drawing.Size(216, 17);
            this.lblSelectFile.TabIndex = 0;
            this.lblSelectFile.Text = "Select File to Upload";
            // 
            // tbSelFile
            // 
            this.tbSelFile.Location = new System.Drawing.Point(5, 25);
            this.tbSelFile.Name = "tbSelFile";
            this.tbSelFile.Size = new System.Drawing.Size(352, 20);
            this.tbSelFile.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnBrowse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnBrowse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(362, 24);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(36, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblCompAccessNo
            // 
            this.lblCompAccessNo.AutoSize = true;
            this.lblCompAccessNo.Location = new System.Drawing.Point(5, 5);
            this.lblCompAccessNo.Name = "lblCompAccessNo";
            this.lblCompAccessNo.Size = new System.Drawing.Size(106, 13);
            this.lblCompAccessNo.TabIndex = 0;
            this.lblCompAccessNo.Text = "Computer Access # :";
            // 
            // lblCompCode
            // 
            this.lblCompCode.AutoSize = true;
            this.lblCompCode.Location = new System.Drawing.Point(5, 35);
            this.lblCompCode.Name = "lblCompCode";
            this.lblCompCode.Size = new System.Drawing.Size(80, 13);
            this.lblCompCode.TabIndex = 0;
            this.lblCompCode.Text = "Computer Code";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Location = new System.Drawing.Point(5, 65);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(78, 13);
            this.lblPhoneNo.TabIndex = 0;
            this.lblPhoneNo.Text = "Phone Number";
            // 
            // tblPhoneNo
            // 
            this.tblPhoneNo.Location = new System.Drawing.Point(125, 62);
            this.tblPhoneNo.Name = "tblPhoneNo";
            this.tblPhoneNo.Size = new System.Drawing.Size(252, 20);
            this.tblPhoneNo.TabIndex = 3;
            this.tblPhoneNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vValidatePhoneNo);
            // 
            // lblModem
            // 
            this.lblModem.AutoSize = true;
            this.lblModem.Location = new System.Drawing.Point(37, 114);
            this.lblModem.Name = "lblModem";
            this.lblModem.Size = new System.Drawing.Size(97, 13);
            this.lblModem.TabIndex = 10;
            this.lblModem.Text = "Modem Modulation";
            this.lblModem.Visible = false;
            // 
            // rdbNormal
            // 
            this.rdbNormal.AutoSize = true;
            this.rdbNormal.Location = new System.Drawing.Point(173, 114);
            this.rdbNormal.Name = "rdbNormal";
            this.rdbNormal.Size = new System.Drawing.Size(58, 17);
            this.rdbNormal.TabIndex = 11;
            this.rdbNormal.TabStop = true;
            this.rdbNormal.Text = "Normal";
            this.rdbNormal.UseVisualStyleBackColor = true;
            this.rdbNormal.Visible = false;
            // 
            // rdb5104
            // 
            this.rdb5104.AutoSize = true;
            this.rdb5104.Location = new System.Drawing.Point(274, 114);
            this.rdb5104.Name = "rdb5104";
            this.rdb5104.Size = new System.Drawing.Size(100, 17);
            this.rdb5104.TabIndex = 12;
            this.rdb5104.TabStop = true;
            this.rdb5104.Text = "5104(pre xx/06)";
            this.rdb5104.UseVisualStyleBackColor = true;
            this.rdb5104.Visible = false;
            // 
            // gbCallOption
            // 
            this.gbCallOption.Controls.Add(this.dtpCallTime);
            this.gbCallOption.Controls.Add(this.lblDateNTime);
            this.gbCallOption.Controls.Add(this.cboCallType);
            this.gbCallOption.Controls.Add(this.lblCallType);
            this.gbCallOption.Location = new System.Drawing.Point(5, 88);
            this.gbCallOption.Name = "gbCallOption";
            this.gbCallOption.Size = new System.Drawing.Size(369, 85);
            this.gbCallOption.TabIndex = 4;
            this.gbCallOption.TabStop = false;
            this.gbCallOption.Text = "Select Call Option";
            // 
            // dtpCallTime
            // 
            this.dtpCallTime.CustomFormat = "MM/dd/yyyy           hh:mm:ss tt";
            this.dtpCallTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCallTime.Location = new System.Drawing.Point(100, 48);
            this.dtpCallTime.Name = "dtpCallTime";
            this.dtpCallTime.Size = new System.Drawing.Size(188, 20);
            this.dtpCallTime.TabIndex = 2;
            // 
            // lblDateNTime
            // 
            this.lblDateNTime.AutoSize = true;
            this.lblDateNTime.Location = new System.Drawing.Point(5, 50);
            this.lblDateNTime.Name = "lblDateNTime";
            this.lblDateNTime.Size = new System.Drawing.Size(86, 13);
            this.lblDateNTime.TabIndex = 0;
            this.lblDateNTime.Text = "Date and Time : ";
            // 
            // cboCallType
            // 
            this.cboCallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCallType.FormattingEnabled = true;
            this.cboCallType.Location = new System.Drawing.Point(100, 18);
            this.cboCallType.Name = "cboCallType";
            this.cboCallType.Size = new System.Drawing.Size(187, 21);
            this.cboCallType.TabIndex = 1;
            // 
            // lblCallType
            // 
            this.lblCallType.AutoSize = true;
            this.lblCallType.Location = new System.Drawing.Point(5, 20);
            this.lblCallType.Name = "lblCallType";
            this.lblCallType.Size = new System.Drawing.Size(80, 13);
            this.lblCallType.TabIndex = 0;
            this.lblCallType.Text = "Call how often :";
            // 
            // grpAnsMac
            // 
            this.grpAnsMac.Controls.Add(this.lblRedialDelayHelp);
            this.grpAnsMac.Controls.Add(this.lblHangupDelayHelp);
            this.grpAnsMac.Controls.Add(this.tbRedialDelay);
            this.grpAnsMac.Controls.Add(this.tbHangDelay);
            this.grpAnsMac.Controls.Add(this.lblRedialDelay);
            this.grpAnsMac.Controls.Add(this.lblHangDelay);
            this.grpAnsMac.Controls.Add(this.cbUseAnsMac);
            this.grpAnsMac.Location = new System.Drawing.Point(5, 179);
            this.grpAnsMac.Name = "grpAnsMac";
            this.grpAnsMac.Size = new System.Drawing.Size(369, 144);
            this.grpAnsMac.TabIndex = 5;
            this.grpAnsMac.TabStop = false;
            this.grpAnsMac.Text = "Answering Machine Bypass";
            // 
            // lblRedialDelayHelp
            // 
            this.lblRedialDelayHelp.AutoSize = true;
            this.lblRedialDelayHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRedialDelayHelp.Location = new System.Drawing.Point(5, 119);
            this.lblRedialDelayHelp.Name = "lblRedialDelayHelp";
            this.lblRedialDelayHelp.Size = new System.Drawing.Size(111, 13);
            this.lblRedialDelayHelp.TabIndex = 5;
            this.lblRedialDelayHelp.Text = "Enter an integer value";
            // 
            // lblHangupDelayHelp
            // 
            this.lblHangupDelayHelp.AutoSize = true;
            this.lblHangupDelayHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHangupDelayHelp.Location = new System.Drawing.Point(5, 72);
            this.lblHangupDelayHelp.Name = "lblHangupDelayHelp";
            this.lblHangupDelayHelp.Size = new System.Drawing.Size(111, 13);
            this.lblHangupDelayHelp.TabIndex = 4;
            this.lblHangupDelayHelp.Text = "Enter an integer value";
            // 
            // tbRedialDelay
            // 
            this.tbRedialDelay.Location = new System.Drawing.Point(100, 95);
            this.tbRedialDelay.Name = "tbRedialDelay";
            this.tbRedialDelay.Size = new System.Drawing.Size(100, 20);
            this.tbRedialDelay.TabIndex = 3;
            this.tbRedialDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vValidateNumericKey);
            // 
            // tbHangDelay
            // 
            this.tbHangDelay.Location = new System.Drawing.Point(100, 48);
            this.tbHangDelay.Name = "tbHangDelay";
            this.tbHangDelay.Size = new System.Drawing.Size(100, 20);
            this.tbHangDelay.TabIndex = 2;
            this.tbHangDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vValidateNumericKey);
            // 
            // lblRedialDelay
            // 
            this.lblRedialDelay.AutoSize = true;
            this.lblRedialDelay.Location = new System.Drawing.Point(5, 97);
            this.lblRedialDelay.Name = "lblRedialDelay";
            this.lblRedialDelay.Size = new System.Drawing.Size(74, 13);
            this.lblRedialDelay.TabIndex = 0;
            this.lblRedialDelay.Text = "Redial  delay :";
            // 
            // lblHangDelay
            // 
            this.lblHangDelay.AutoSize = true;
            this.lblHangDelay.Location = new System.Drawing.Point(5, 50);
            this.lblHangDelay.Name = "lblHangDelay";
            this.lblHangDelay.Size = new System.Drawing.Size(82, 13);
            this.lblHangDelay.TabIndex = 0;
            this.lblHangDelay.Text = "Hang-up delay :";
            // 
            // cbUseAnsMac
            // 
            this.cbUseAnsMac.AutoSize = true;
            this.cbUseAnsMac.Location = new System.Drawing.Point(5, 20);
            this.cbUseAnsMac.Name = "cbUseAnsMac";
            this.cbUseAnsMac.Size = new System.Drawing.Size(181, 17);
            this.cbUseAnsMac.TabIndex = 1;
            this.cbUseAnsMac.Text = "Use  Answering Machine Bypass";
            this.cbUseAnsMac.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOk.Location = new System.Drawing.Point(136, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.Location = new System.Drawing.Point(215, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlAccnt
            // 
            this.pnlAccnt.Controls.Add(this.tbCompCode);
            this.pnlAccnt.Controls.Add(this.tbAccntNo);
            this.pnlAccnt.Controls.Add(this.lblCompCode);
            this.pnlAccnt.Controls.Add(this.lblPhoneNo);
            this.pnlAccnt.Controls.Add(this.gbCallOption);
            this.pnlAccnt.Controls.Add(this.grpAnsMac);
            this.pnlAccnt.Controls.Add(this.rdb5104);
            this.pnlAccnt.Controls.Add(this.lblCompAccessNo);
            this.pnlAccnt.Controls.Add(this.rdbNormal);
            this.pnlAccnt.Controls.Add(this.tblPhoneNo);
            this.pnlAccnt.Controls.Add(this.lblModem);
            this.pnlAccnt.Location = new System.Drawing.Point(2, 90);
            this.pnlAccnt.Name = "pnlAccnt";
            this.pnlAccnt.Size = new System.Drawing.Size(427, 329);
            this.pnlAccnt.TabIndex = 3;
            this.pnlAccnt.TabStop = true;
            // 
            // tbCompCode
            // 
            this.tbCompCode.Location = new System.Drawing.Point(125, 32);
            this.tbCompCode.Name = "tbCompCode";
            this.tbCompCode.Size = new System.Drawing.Size(100, 20);
            this.tbCompCode.TabIndex = 2;
            this.tbCompCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vValidateNumericKey);
            // 
            // tbAccntNo
            // 
            this.tbAccntNo.Location = new System.Drawing.Point(125, 2);
            this.tbAccntNo.Name = "tbAccntNo";
            this.tbAccntNo.Size = new System.Drawing.Size(100, 20);
            this.tbAccntNo.TabIndex = 1;
            this.tbAccntNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vValidateNumericKey);
            // 
            // pnlSelectFile
            // 
            this.pnlSelectFile.Controls.Add(this.lblSelectFile);
            this.pnlSelectFile.Controls.Add(this.btnBrowse);
            this.pnlSelectFile.Controls.Add(this.tbSelFile);
            this.pnlSelectFile.Location = new System.Drawing.Point(2, 33);
            this.pnlSelectFile.Name = "pnlSelectFile";
            this.pnlSelectFile.Size = new System.Drawing.Size(427, 54);
            this.pnlSelectFile.TabIndex = 2;
            this.pnlSelectFile.TabStop = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Location = new System.Drawing.Point(4, 423);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(425, 34);
            this.pnlButtons.TabIndex = 4;
            this.pnlButtons.TabStop = true;
            // 
            // dcOpenFile
            // 
            this.dcOpenFile.DefaultExt = "*.*";
            // 
            // lblHrsOffset
            // 
            this.lblHrsOffset.AutoSize = true;
            this.lblHrsOffset.Location = new System.Drawing.Point(5, 5);
            this.lblHrsOffset.Name = "lblHrsOffset";
            this.lblHrsOffset.Size = new System.Drawing.Size(309, 13);
            this.lblHrsOffset.TabIndex = 0;
            this.lblHrsOffset.Text = "Number of hours to offset the panel\'s clock from the PC\'s clock :";
            // 
            // pnlHrsOffset
            // 
            this.pnlHrsOffset.Controls.Add(this.nudHrsOffset);
            this.pnlHrsOffset.Controls.Add(this.lblHrsOffset);
            this.pnlHrsOffset.Location = new System.Drawing.Point(2, 7);
            this.pnlHrsOffset.Name = "pnlHrsOffset";
            this.pnlHrsOffset.Size = new System.Drawing.Size(427, 25);
            this.pnlHrsOffset.TabIndex = 1;
            this.pnlHrsOffset.TabStop = true;
            // 
            // nudHrsOffset
            // 
            this.nudHrsOffset.Location = new System.Drawing.Point(352, 2);
            this.nudHrsOffset.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudHrsOffset.Minimum = new decimal(new int[] {
            23,
            0,
            0,
            -2147483648});
            this.nudHrsOffset.Name = "nudHrsOffset";
            this.nudHrsOffset.Size = new System.Drawing.Size(46, 20);
            this.nudHrsOffset.TabIndex = 1;
            // 
            // dcSaveFile
            // 
            this.dcSaveFile.DefaultExt = "*.*";
            // 
            // epUpload
            // 
            this.epUpload.ContainerControl = this;
            // 
            // Upload
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(435, 462);
            this.Controls.Add(this.pnlHrsOffset);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlSelectFile);
            this.Controls.Add(this.pnlAccnt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Upload";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.gbCallOption.ResumeLayout(false);
            this.gbCallOption.PerformLayout();
            this.grpAnsMac.ResumeLayout(false);
            this.grpAnsMac.PerformLayout();
            this.pnlAccnt.ResumeLayout(false);
            this.pnlAccnt.PerformLayout();
            this.pnlSelectFile.ResumeLayout(false);
            this.pnlSelectFile.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlHrsOffset.ResumeLayout(false);
            this.pnlHrsOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHrsOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epUpload)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSelectFile;
        private System.Windows.Forms.TextBox tbSelFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblCompAccessNo;
        private System.Windows.Forms.Label lblCompCode;
        private System.Windows.Forms.Label lblPhoneNo;
        private System.Windows.Forms.TextBox tblPhoneNo;
        private System.Windows.Forms.Label lblModem;
        private System.Windows.Forms.RadioButton rdbNormal;
        private System.Windows.Forms.RadioButton rdb5104;
        private System.Windows.Forms.GroupBox gbCallOption;
        private System.Windows.Forms.DateTimePicker dtpCallTime;
        private System.Windows.Forms.Label lblDateNTime;
        private System.Windows.Forms.ComboBox cboCallType;
        private System.Windows.Forms.Label lblCallType;
        private System.Windows.Forms.GroupBox grpAnsMac;
        private System.Windows.Forms.CheckBox cbUseAnsMac;
        private System.Windows.Forms.TextBox tbRedialDelay;
        private System.Windows.Forms.TextBox tbHangDelay;
        private System.Windows.Forms.Label lblRedialDelay;
        private System.Windows.Forms.Label lblHangDelay;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlAccnt;
        private System.Windows.Forms.Panel pnlSelectFile;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.OpenFileDialog dcOpenFile;
        private System.Windows.Forms.Label lblHrsOffset;
        private System.Windows.Forms.Panel pnlHrsOffset;
        private System.Windows.Forms.NumericUpDown nudHrsOffset;
        private System.Windows.Forms.SaveFileDialog dcSaveFile;
        private System.Windows.Forms.ErrorProvider epUpload;
        private System.Windows.Forms.TextBox tbCompCode;
        private System.Windows.Forms.TextBox tbAccntNo;
        private System.Windows.Forms.Label lblHangupDelayHelp;
        private System.Windows.Forms.Label lblRedialDelayHelp;
    }
}
