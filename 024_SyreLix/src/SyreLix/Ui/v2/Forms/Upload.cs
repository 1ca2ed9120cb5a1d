/*
 * Collects the account number, computer code, phone number, call schedule and answering-machine
 * settings for one panel operation: uploading or downloading configuration, uploading history or
 * detector status, or uploading or downloading the clock. The caller creates the form and then
 * calls Submit with an operation type and the main form. Submit copies the queue's current values
 * into the boxes and calls CustomizeForm, which relabels, hides and restacks the panels for that
 * operation and loads the call types and answering-machine values. OK copies the boxes back into
 * objucQueue and then runs ValidateForm, whose DialogResult decides whether the dialog closes.
 * Apart from Dispose, InitializeComponent and the Cancel handler, each method catches exceptions
 * and passes them to clsLogger instead of rethrowing them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;

using Microsoft.Win32;

using CyneNor;
using BrasaNo;
using SyreLix.Utility;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Ui.v2.UserControls;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Dialog window for panel upload and download operations
    ///</summary>
    public class Upload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container that owns epUpload, because the ErrorProvider is constructed with it, so the
        /// Dispose override releases the provider through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        /// <summary>
        /// Shown in seconds. CustomizeForm fills it from the stored redial delay divided by 1000.
        /// </summary>
        private System.Windows.Forms.TextBox tbRedialDelay;
        /// <summary>
        /// Shown in seconds. CustomizeForm fills it from the stored hang-up delay divided by 1000.
        /// </summary>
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
        /// <summary>
        /// Marks invalid boxes. ValidateForm clears every mark first, so only the failures from the
        /// latest OK press stay visible.
        /// </summary>
        private System.Windows.Forms.ErrorProvider epUpload;
        private System.Windows.Forms.TextBox tbCompCode;
        private System.Windows.Forms.TextBox tbAccntNo;

        /// <summary>
        /// Set by Submit. It selects the layout branch in CustomizeForm and which file dialog, if
        /// any, btnBrowse_Click opens.
        /// </summary>
        private SkPanel.ENUM_OPERATIONTYPE operationType;
        private frm6820 objSKSS6820;
        /// <summary>
        /// The main form passed to Submit. Submit reads the queue's starting values through it,
        /// while the other methods reach objucQueue through the fully qualified frmMain type name.
        /// </summary>
        private SyreLix.Ui.v2.Forms.frmMain frmMain;
        /// <summary>
        /// Taken from the queue in CustomizeForm and used only to fill the call-type combo box.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults;

        /// <summary>
        /// Releases the designer container, and with it the ErrorProvider, before the base form
        /// disposes its controls. The Cancel handler reaches this method through Dispose().
        /// </summary>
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
        /// Builds four stacked panels: hours offset at y=1, file selection at y=27, account and
        /// call settings at y=87, and buttons at y=388. CustomizeForm later moves or hides these
        /// panels per operation. The hours-offset spinner ranges from -23 to 23, because the sign
        /// bit in the decimal's flags word makes the minimum negative. Enter triggers btnOk through
        /// AcceptButton, and Esc triggers btnCancel through CancelButton.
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
            this.lblSelectFile.Location = new System.Drawing.Point(6, 9);
            this.lblSelectFile.Name = "lblSelectFile";
            this.lblSelectFile.Size = new System.Drawing.Size(216, 21);
            this.lblSelectFile.TabIndex = 0;
            this.lblSelectFile.Text = "Select File to Upload";
            // 
            // tbSelFile
            // 
            this.tbSelFile.Location = new System.Drawing.Point(4, 34);
            this.tbSelFile.Name = "tbSelFile";
            this.tbSelFile.Size = new System.Drawing.Size(352, 20);
            this.tbSelFile.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnBrowse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnBrowse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(362, 32);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(72, 25);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse......";
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblCompAccessNo
            // 
            this.lblCompAccessNo.AutoSize = true;
            this.lblCompAccessNo.Location = new System.Drawing.Point(11, 16);
            this.lblCompAccessNo.Name = "lblCompAccessNo";
            this.lblCompAccessNo.Size = new System.Drawing.Size(106, 13);
            this.lblCompAccessNo.TabIndex = 0;
            this.lblCompAccessNo.Text = "Computer Access # :";
            // 
            // lblCompCode
            // 
            this.lblCompCode.AutoSize = true;
            this.lblCompCode.Location = new System.Drawing.Point(11, 45);
            this.lblCompCode.Name = "lblCompCode";
            this.lblCompCode.Size = new System.Drawing.Size(80, 13);
            this.lblCompCode.TabIndex = 0;
            this.lblCompCode.Text = "Computer Code";
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.AutoSize = true;
            this.lblPhoneNo.Location = new System.Drawing.Point(11, 77);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(78, 13);
            this.lblPhoneNo.TabIndex = 0;
            this.lblPhoneNo.Text = "Phone Number";
            // 
            // tblPhoneNo
            // 
            this.tblPhoneNo.Location = new System.Drawing.Point(146, 70);
            this.tblPhoneNo.Name = "tblPhoneNo";
            this.tblPhoneNo.Size = new System.Drawing.Size(252, 20);
            this.tblPhoneNo.TabIndex = 3;
            this.tblPhoneNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidatePhoneNo);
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
            this.gbCallOption.Location = new System.Drawing.Point(10, 96);
            this.gbCallOption.Name = "gbCallOption";
            this.gbCallOption.Size = new System.Drawing.Size(364, 85);
            this.gbCallOption.TabIndex = 4;
            this.gbCallOption.TabStop = false;
            this.gbCallOption.Text = "Select Call Option";
            // 
            // dtpCallTime
            // 
            this.dtpCallTime.CustomFormat = "MM/dd/yyyy           hh:mm:ss tt";
            this.dtpCallTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCallTime.Location = new System.Drawing.Point(123, 53);
            this.dtpCallTime.Name = "dtpCallTime";
            this.dtpCallTime.Size = new System.Drawing.Size(188, 20);
            this.dtpCallTime.TabIndex = 2;
            // 
            // lblDateNTime
            // 
            this.lblDateNTime.AutoSize = true;
            this.lblDateNTime.Location = new System.Drawing.Point(15, 60);
            this.lblDateNTime.Name = "lblDateNTime";
            this.lblDateNTime.Size = new System.Drawing.Size(86, 13);
            this.lblDateNTime.TabIndex = 0;
            this.lblDateNTime.Text = "Date and Time : ";
            // 
            // cboCallType
            // 
            this.cboCallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCallType.FormattingEnabled = true;
            this.cboCallType.Location = new System.Drawing.Point(124, 20);
            this.cboCallType.Name = "cboCallType";
            this.cboCallType.Size = new System.Drawing.Size(187, 21);
            this.cboCallType.TabIndex = 1;
            // 
            // lblCallType
            // 
            this.lblCallType.AutoSize = true;
            this.lblCallType.Location = new System.Drawing.Point(15, 23);
            this.lblCallType.Name = "lblCallType";
            this.lblCallType.Size = new System.Drawing.Size(80, 13);
            this.lblCallType.TabIndex = 0;
            this.lblCallType.Text = "Call how often :";
            // 
            // grpAnsMac
            // 
            this.grpAnsMac.Controls.Add(this.tbRedialDelay);
            this.grpAnsMac.Controls.Add(this.tbHangDelay);
            this.grpAnsMac.Controls.Add(this.lblRedialDelay);
            this.grpAnsMac.Controls.Add(this.lblHangDelay);
            this.grpAnsMac.Controls.Add(this.cbUseAnsMac);
            this.grpAnsMac.Location = new System.Drawing.Point(11, 188);
            this.grpAnsMac.Name = "grpAnsMac";
            this.grpAnsMac.Size = new System.Drawing.Size(364, 103);
            this.grpAnsMac.TabIndex = 5;
            this.grpAnsMac.TabStop = false;
            this.grpAnsMac.Text = "Answering Machine Bypass";
            // 
            // tbRedialDelay
            // 
            this.tbRedialDelay.Location = new System.Drawing.Point(120, 78);
            this.tbRedialDelay.Name = "tbRedialDelay";
            this.tbRedialDelay.Size = new System.Drawing.Size(100, 20);
            this.tbRedialDelay.TabIndex = 3;
            this.tbRedialDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericKey);
            // 
            // tbHangDelay
            // 
            this.tbHangDelay.Location = new System.Drawing.Point(120, 46);
            this.tbHangDelay.Name = "tbHangDelay";
            this.tbHangDelay.Size = new System.Drawing.Size(100, 20);
            this.tbHangDelay.TabIndex = 2;
            this.tbHangDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericKey);
            // 
            // lblRedialDelay
            // 
            this.lblRedialDelay.AutoSize = true;
            this.lblRedialDelay.Location = new System.Drawing.Point(12, 80);
            this.lblRedialDelay.Name = "lblRedialDelay";
            this.lblRedialDelay.Size = new System.Drawing.Size(74, 13);
            this.lblRedialDelay.TabIndex = 0;
            this.lblRedialDelay.Text = "Redial  delay :";
            // 
            // lblHangDelay
            // 
            this.lblHangDelay.AutoSize = true;
            this.lblHangDelay.Location = new System.Drawing.Point(12, 49);
            this.lblHangDelay.Name = "lblHangDelay";
            this.lblHangDelay.Size = new System.Drawing.Size(82, 13);
            this.lblHangDelay.TabIndex = 0;
            this.lblHangDelay.Text = "Hang-up delay :";
            // 
            // cbUseAnsMac
            // 
            this.cbUseAnsMac.AutoSize = true;
            this.cbUseAnsMac.Location = new System.Drawing.Point(12, 19);
            this.cbUseAnsMac.Name = "cbUseAnsMac";
            this.cbUseAnsMac.Size = new System.Drawing.Size(181, 17);
            this.cbUseAnsMac.TabIndex = 1;
            this.cbUseAnsMac.Text = "Use  Answering Machine Bypass";
            this.cbUseAnsMac.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOk.Location = new System.Drawing.Point(129, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 27);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(230, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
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
            this.pnlAccnt.Location = new System.Drawing.Point(2, 87);
            this.pnlAccnt.Name = "pnlAccnt";
            this.pnlAccnt.Size = new System.Drawing.Size(427, 301);
            this.pnlAccnt.TabIndex = 3;
            this.pnlAccnt.TabStop = true;
            // 
            // tbCompCode
            // 
            this.tbCompCode.Location = new System.Drawing.Point(146, 38);
            this.tbCompCode.Name = "tbCompCode";
            this.tbCompCode.Size = new System.Drawing.Size(100, 20);
            this.tbCompCode.TabIndex = 2;
            this.tbCompCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericKey);
            // 
            // tbAccntNo
            // 
            this.tbAccntNo.Location = new System.Drawing.Point(146, 9);
            this.tbAccntNo.Name = "tbAccntNo";
            this.tbAccntNo.Size = new System.Drawing.Size(100, 20);
            this.tbAccntNo.TabIndex = 1;
            this.tbAccntNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericKey);
            // 
            // pnlSelectFile
            // 
            this.pnlSelectFile.Controls.Add(this.lblSelectFile);
            this.pnlSelectFile.Controls.Add(this.btnBrowse);
            this.pnlSelectFile.Controls.Add(this.tbSelFile);
            this.pnlSelectFile.Location = new System.Drawing.Point(2, 27);
            this.pnlSelectFile.Name = "pnlSelectFile";
            this.pnlSelectFile.Size = new System.Drawing.Size(443, 61);
            this.pnlSelectFile.TabIndex = 2;
            this.pnlSelectFile.TabStop = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Location = new System.Drawing.Point(4, 388);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(434, 41);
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
            this.lblHrsOffset.Location = new System.Drawing.Point(8, 5);
            this.lblHrsOffset.Name = "lblHrsOffset";
            this.lblHrsOffset.Size = new System.Drawing.Size(309, 13);
            this.lblHrsOffset.TabIndex = 0;
            this.lblHrsOffset.Text = "Number of hours to offset the panel's clock from the PC's clock :";
            // 
            // pnlHrsOffset
            // 
            this.pnlHrsOffset.Controls.Add(this.nudHrsOffset);
            this.pnlHrsOffset.Controls.Add(this.lblHrsOffset);
            this.pnlHrsOffset.Location = new System.Drawing.Point(2, 1);
            this.pnlHrsOffset.Name = "pnlHrsOffset";
            this.pnlHrsOffset.Size = new System.Drawing.Size(443, 25);
            this.pnlHrsOffset.TabIndex = 1;
            this.pnlHrsOffset.TabStop = true;
            // 
            // nudHrsOffset
            // 
            this.nudHrsOffset.Location = new System.Drawing.Point(352, 3);
            this.nudHrsOffset.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nudHrsOffset.Minimum = new decimal(new int[] { 23, 0, 0, -2147483648 });
            this.nudHrsOffset.Name = "nudHrsOffset";
            this.nudHrsOffset.Size = new System.Drawing.Size(46, 20);
            this.nudHrsOffset.TabIndex = 1;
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
            this.ClientSize = new System.Drawing.Size(441, 430);
            this.Controls.Add(this.pnlHrsOffset);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlSelectFile);
            this.Controls.Add(this.pnlAccnt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Upload";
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

        /// <summary>
        ///  Constructor
        /// </summary>
        public Upload()
        {
            // The controls must exist before their MaxLength values can be set below.
            InitializeComponent();
            try
            {
                // Limits typed length using the configured account, code and phone-number
                // maximums, each converted to UInt16.
                tbAccntNo.MaxLength = Convert.ToUInt16(DsConfig.eUploadAccountDefaults.AccountMaximum);
                tbCompCode.MaxLength = Convert.ToUInt16(DsConfig.eUploadAccountDefaults.CodeMaximum);
                tblPhoneNo.MaxLength = Convert.ToUInt16(DsConfig.eUploadAccountDefaults.PhoneNumMaxLen);
                // For the delays, the limit is the digit count of the maximum value, so a maximum
                // of 255 allows 3 characters. Combined with the digits-only key filter, this keeps
                // typed text short enough for the ushort parse in ValidateForm.
                tbRedialDelay.MaxLength = Convert.ToUInt16(DsConfig.eUploadAccountDefaults.RedialDelayMaximum).ToString().Length;
                tbHangDelay.MaxLength = Convert.ToUInt16(DsConfig.eUploadAccountDefaults.HangupDelayMaximum).ToString().Length;
            }
            catch (Exception ex)
            {
                // A failed conversion is only logged. Any MaxLength not reached by then keeps its
                // designer value.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Submit Operation details
        /// </summary>
        /// <param name = "opType">Operation Type</param>
        /// <param name = "objFrmMain">Frmain form object</param>
        public void Submit(SkPanel.ENUM_OPERATIONTYPE opType, frmMain objFrmMain)
        {
            // Must be called before the form is shown. Without it, operationType keeps its default
            // and the boxes start empty.
            try
            {
                operationType = opType;
                frmMain = objFrmMain;
                
                // Seeds the boxes from the queue's current values. CustomizeForm then replaces
                // blank account and code values with defaults for most operation types.
                tbAccntNo.Text = frmMain.objucQueue.m_csAccountNum;
                tbCompCode.Text = frmMain.objucQueue.m_csCCode;
                tbSelFile.Text = frmMain.objucQueue.strFileName;
                tblPhoneNo.Text = frmMain.objucQueue.m_csAccessNum;
                // Runs before the call type is applied, because CustomizeForm is where the combo
                // box gets filled with call types.
                CustomizeForm();
                
                // Selects the queue's call type by its integer value in the combo box that
                // Fill_Call_Type just filled.
                cboCallType.SelectedValue = Convert.ToInt32(frmMain.objucQueue.m_callType);

            }

            catch (Exception ex)
            {
                // If a step above throws, the rest are skipped. For example, the call type stays
                // unselected when CustomizeForm's own exceptions are logged inside it.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Adjusts the visible panels, labels, title and file dialogs to operationType. It then
        /// loads the call types and the answering-machine settings for every operation type,
        /// including types with no case below.
        /// </summary>
        private void CustomizeForm()
        {
            try
            {
                switch (operationType)
                {
                    // Upload operations fall back to the configured default computer account and
                    // code when the queue supplied none. The configuration download case does not.
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_CONFIGURATION:
                        {
                            if (tbAccntNo.Text == "")
                            {
                                tbAccntNo.Text = DsConfig.DefaultComputerAccount.ToString();
                            }
                            if (tbCompCode.Text == "")
                            {
                                tbCompCode.Text = DsConfig.DefaultComputerCode.ToString();
                            }
                            
                            pnlHrsOffset.Hide(); 
                            
                            // Only fills in the placeholder when no file name came from the queue.
                            // The history and detector cases below overwrite any name
                            // unconditionally.
                            if (tbSelFile.Text == "")
                            {
                                tbSelFile.Text = "<Auto-named>";
                            }
                            this.lblSelectFile.Text = "Save Uploaded File As :";
                            // Restacks the panels after the hidden hours panel. The form height is
                            // the sum of the three visible panel heights plus 40: with the
                            // designer sizes, 41 + 301 + 61 + 40 = 443.
                            pnlSelectFile.Top = this.Top + 2;
                            pnlAccnt.Top = pnlSelectFile.Top + 60;
                            pnlButtons.Top = pnlAccnt.Bottom + 2;
                            Height = pnlButtons.Height + pnlAccnt.Height + pnlSelectFile.Height + 40;
                            Text = "Upload Network";
                            dcSaveFile.Title = "Upload Config File";
                            // The extension and filter come from clsBrand, so saved files carry
                            // the panel model's signature followed by the operation's word, here
                            // "Config".
                            dcSaveFile.DefaultExt = clsBrand.PanelModelSignatureString + "Config";
                            dcSaveFile.Filter = clsBrand.PanelModelFilterString("Config");
                            break;
                        }
                    // Uses the open dialog instead of the save dialog, because the file is read
                    // and sent to the panel. The layout matches the upload cases.
                    case SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_CONFIGURATION:
                        {
                            pnlHrsOffset.Hide();
                            this.lblSelectFile.Text = "File to Download";
                            pnlSelectFile.Top = this.Top + 2;
                            pnlAccnt.Top = pnlSelectFile.Top + 60;
                            pnlButtons.Top = pnlAccnt.Bottom + 2;
                            Height = pnlButtons.Height + pnlAccnt.Height + pnlSelectFile.Height + 40;
                            Text = "Download Network";
                            dcOpenFile.Title = "File Download";
                            dcOpenFile.DefaultExt = clsBrand.PanelModelSignatureString + "Config";
                            dcOpenFile.Filter = clsBrand.PanelModelFilterString("Config");
                            break;
                        }
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_HISTORY:
                        {
                            if (tbAccntNo.Text == "")
                            {
                                tbAccntNo.Text = DsConfig.DefaultComputerAccount.ToString();
                            }
                            if (tbCompCode.Text == "")
                            {
                                tbCompCode.Text = DsConfig.DefaultComputerCode.ToString();
                            }
                            Text = "Upload Event History";
                            // Always replaces any queued file name with the placeholder.
                            tbSelFile.Text = "<Auto-named>";
                            pnlHrsOffset.Hide();
                            this.lblSelectFile.Text = "Save Uploaded File As : ";
                            pnlSelectFile.Top = this.Top + 2;
                            pnlAccnt.Top = pnlSelectFile.Top + 60;
                            pnlButtons.Top = pnlAccnt.Bottom + 2;
                            Height = pnlButtons.Height + pnlAccnt.Height + pnlSelectFile.Height + 40;
                            dcSaveFile.Title = "Upload History File";
                            dcSaveFile.DefaultExt = clsBrand.PanelModelSignatureString + "History";
                            dcSaveFile.Filter = clsBrand.PanelModelFilterString("History");
                            break;
                        }
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_DETECTORSTATUS:
                        {
                            if (tbAccntNo.Text == "")
                            {
                                tbAccntNo.Text = DsConfig.DefaultComputerAccount.ToString();
                            }
                            if (tbCompCode.Text == "")
                            {
                                tbCompCode.Text = DsConfig.DefaultComputerCode.ToString();
                            }
                            Text = "Upload Detector Status";
                            // Always replaces any queued file name with the placeholder.
                            tbSelFile.Text = "<Auto-named>";
                            pnlHrsOffset.Hide();
                            this.lblSelectFile.Text = "Save Uploaded File As : ";
                            pnlSelectFile.Top = this.Top + 2;
                            pnlAccnt.Top = pnlSelectFile.Top + 60;
                            pnlButtons.Top = pnlAccnt.Bottom + 2;
                            Height = pnlButtons.Height + pnlAccnt.Height + pnlSelectFile.Height + 40;
                            dcSaveFile.Title = "Upload Detector Status File";
                            dcSaveFile.DefaultExt = clsBrand.PanelModelSignatureString + "Detector";
                            dcSaveFile.Filter = clsBrand.PanelModelFilterString("Detector");
                            break;
                        }
                    // Without a file or an offset, the account panel moves to the top and the
                    // height becomes 41 + 301 + 40 = 382 with the designer sizes.
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_CLOCK:
                        {
                            if (tbAccntNo.Text == "")
                            {
                                tbAccntNo.Text = DsConfig.DefaultComputerAccount.ToString();
                            }
                            if (tbCompCode.Text == "")
                            {
                                tbCompCode.Text = DsConfig.DefaultComputerCode.ToString();
                            }

                            //Hide the controls that should not be available
                            pnlSelectFile.Hide();
                            pnlHrsOffset.Hide();
                            pnlAccnt.Top = 0;
                            pnlButtons.Top = pnlAccnt.Bottom + 2;

                            Text = "Upload Clock";

                            //Adjust the height of the form
                            Height = pnlButtons.Height + pnlAccnt.Height + 40;
                            break;
                        }
                    // The only layout that keeps the hours-offset panel. The account panel starts
                    // at that panel's bottom (1 + 25) plus 2, so at 28, and the height is 25 + 41
                    // + 301 + 40 = 407.
                    case SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_CLOCK:
                        {
                            if (tbAccntNo.Text == "")
                            {
                                tbAccntNo.Text = DsConfig.DefaultComputerAccount.ToString();
                            }
                            if (tbCompCode.Text == "")
                            {
                                tbCompCode.Text = DsConfig.DefaultComputerCode.ToString();
                            }

                            //Hide the controls that should not be available
                            pnlSelectFile.Hide();

                            pnlAccnt.Top = pnlHrsOffset.Bottom + 2;
                            pnlButtons.Top = pnlAccnt.Bottom + 2;

                            Text = "Download Clock";

                            //Adjust the height of the form
                            Height = pnlHrsOffset.Height + pnlButtons.Height + pnlAccnt.Height + 40;
                            break;
                        }
                }
                // objucQueue is reached through the frmMain type here, not through the field set
                // by Submit.
                objdsConfigDefaults = SyreLix.Ui.v2.Forms.frmMain.objucQueue.objdsConfigDefaults;
                objdsConfigDefaults.Fill_Call_Type(cboCallType);

                //Fill with Answer Machine Data
                if (SyreLix.Ui.v2.Forms.frmMain.objucQueue.SkPanel.mideMex.iskco.UseAMB > 0)
                {
                    // Any UseAMB value above zero counts as enabled.
                    cbUseAnsMac.CheckState = CheckState.Checked;
                }
                else
                {
                    cbUseAnsMac.CheckState = CheckState.Unchecked;
                }
                // The stored delays are divided by 1000 for display, so a stored 5000 appears as
                // 5.
                tbHangDelay.Text = Convert.ToString(SyreLix.Ui.v2.Forms.frmMain.objucQueue.SkPanel.mideMex.iskco.HangupDelay / 1000);
                tbRedialDelay.Text = Convert.ToString(SyreLix.Ui.v2.Forms.frmMain.objucQueue.SkPanel.mideMex.iskco.RedialDelay / 1000);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Writes the boxes into the queue before validating. Even a press that fails validation
        /// and leaves the dialog open has already updated the queue.
        /// </summary>
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            //Fill the properties with screen details
            try
            {
                //'Fill common properties
                SyreLix.Ui.v2.Forms.frmMain.objucQueue.m_csAccountNum = tbAccntNo.Text;
                SyreLix.Ui.v2.Forms.frmMain.objucQueue.m_csCCode = tbCompCode.Text;

                //Set default Communication values
                SyreLix.Ui.v2.Forms.frmMain.objucQueue.m_callType = EnumCallType.WAITFORCALL;
                Convert.ToInt32(cboCallType.SelectedValue);
                // Overwrites the WAITFORCALL default just set. If the conversion throws, the
                // default stays, and the status, file name and phone number are not written.
                SyreLix.Ui.v2.Forms.frmMain.objucQueue.m_callType = (EnumCallType)Convert.ToInt32(cboCallType.SelectedValue);
                // Every accepted entry is queued in the WAITING state.
                SyreLix.Ui.v2.Forms.frmMain.objucQueue.m_status = EnumStatus.WAITING;
                
                // The file name is trimmed, but the phone number is stored exactly as typed.
                SyreLix.Ui.v2.Forms.frmMain.objucQueue.strFileName = tbSelFile.Text.Trim();
                SyreLix.Ui.v2.Forms.frmMain.objucQueue.m_csAccessNum = tblPhoneNo.Text;

                // Runs after m_callType is written, because the phone-number rule reads the call
                // type from the queue rather than from the combo box.
                ValidateForm();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Cancel also returns DialogResult.Cancel through the button's designer setting. The
        /// handler then disposes the form, so the caller must not reuse this instance.
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            Dispose();//Destroy the Form
        }

        /// <summary>
        /// Clock operations have no case here, since their file panel is hidden.
        /// </summary>
        private void btnBrowse_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                switch (operationType)
                {
                    //Configuration Operation
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_CONFIGURATION:
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_DETECTORSTATUS:
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_HISTORY:
                        //To be uploaded
                        dcSaveFile.ShowDialog();
                        // The dialog's result is not checked, so the box receives whatever
                        // FileName holds when the dialog closes, including after Cancel.
                        tbSelFile.Text = dcSaveFile.FileName;
                        break;
                    //Download Type
                    case SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_CONFIGURATION:
                        dcOpenFile.ShowDialog();
                        tbSelFile.Text = dcOpenFile.FileName;
                        break;
                }
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region User defined methods
 

        /// <summary>
        /// Validate Form Values
        //This function implements client-side validation using ErrorHandling</summary>
        private void ValidateForm()
        {
            //Client Side Validation
            try
            {
                // Hardware type decides below whether a blank phone number is allowed.
                uint hardwareType = SyreLix.Ui.v2.Forms.frmMain.objucQueue.SkPanel.mideMex.iskco.HardwareType;
                //'reset the validation flag
                DialogResult = DialogResult.OK;
                //clear errors
                epUpload.Clear();

                //Client Side Validation (Access Number)
                if (tbAccntNo.Text.Length == 0)
                {
                    //'set the error
                    epUpload.SetError(tbAccntNo, "Access Number cannot be blank");
                    //'set the validation flag to false, so that the form is not closed
                    DialogResult = DialogResult.None;
                }

                //'Client Side Validation (Computer Code)
                if (tbCompCode.Text.Length == 0)
                {
                    //'set the error
                    epUpload.SetError(tbCompCode, "Computer Code cannot be blank");
                    //'set the validation flag to false, so that the form is not closed
                    DialogResult = DialogResult.None;
                }

                //'Client Side Validation (Phone Number)
                if (tblPhoneNo.Text.Length == 0)
                {
                    // A blank phone number is an error only for hardware types 1 and 3, and only
                    // when the call type is anything other than WAITFORCALL. Every other
                    // combination accepts it.
                    if (hardwareType == 1u || hardwareType == 3u)
                    {
                        // The dialog closes only if no check below sets DialogResult back to None.
                        // Setting it to OK, as done earlier in this method, is what lets the form
                        // close after the click handler returns.
                        if (SyreLix.Ui.v2.Forms.frmMain.objucQueue.m_callType != EnumCallType.WAITFORCALL)
                        {
                            //'set the error
                            epUpload.SetError(tblPhoneNo, "Phone Number cannot be blank");
                            //'set the validation flag to false, so that the form is not closed
                            DialogResult = DialogResult.None;
                        }
                    }
                }
                //Client Side Validation (Delay)
                if (tbHangDelay.Text.Length == 0)
                {
                    //'set the error
                    epUpload.SetError(tbHangDelay, "Please enter an integer");
                    //'set the validation flag to false, so that the form is not closed
                    DialogResult = DialogResult.None;
                }
                else if (ushort.Parse(tbHangDelay.Text) > Convert.ToUInt16(DsConfig.eUploadAccountDefaults.HangupDelayMaximum))
                {
                    //'set the error
                    epUpload.SetError(tbHangDelay, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eUploadAccountDefaults.HangupDelayMinimum) + " and " + Convert.ToUInt16(DsConfig.eUploadAccountDefaults.HangupDelayMaximum));
                    //'set the validation flag to false, so that the form is not closed
                    DialogResult = DialogResult.None;
                }

                //Client Side Validation (Delay)
                if (tbRedialDelay.Text.Length == 0)
                {
                    //'set the error
                    epUpload.SetError(tbRedialDelay, "Please enter an integer");
                    //'set the validation flag to false, so that the form is not closed
                    DialogResult = DialogResult.None;
                }
                else if (ushort.Parse(tbRedialDelay.Text) > Convert.ToUInt16(DsConfig.eUploadAccountDefaults.RedialDelayMaximum))
                {
                    //'set the error
                    epUpload.SetError(tbRedialDelay, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eUploadAccountDefaults.RedialDelayMinimum) + " and " + Convert.ToUInt16(DsConfig.eUploadAccountDefaults.RedialDelayMaximum));
                    //'set the validation flag to false, so that the form is not closed
                    DialogResult = DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                // An exception here, such as a ushort parse overflow, skips the remaining checks
                // and leaves DialogResult at whatever value it had just then.
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Key Press Event. Checks for keypress inputs(numeric) and handles accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void ValidateNumericKey(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //From MSDN : [L-2009] the keyPress event occurs when a numeric character is pressed
            try
            {
                // Suppresses any character that is neither numeric nor Backspace, so other control
                // keys typed into these boxes are also discarded. The non-short-circuit &
                // evaluates every comparison, which is harmless because none has side effects.
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Phone box filter: allows the same keys as ValidateNumericKey plus comma, hash and
        /// asterisk.
        /// </summary>
        private void ValidatePhoneNo(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //From MSDN : [L-2009] the keyPress event occurs when a numeric character is pressed
            try
            {
                // For example, '5', ',', '#', '*' and Backspace pass through, while '-' or a space
                // sets Handled and never reaches the box.
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != ',' & e.KeyChar != '#' & e.KeyChar != '*' & e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
    }
}
