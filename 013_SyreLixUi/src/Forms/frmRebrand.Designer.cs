namespace SyreLix.Ui.Forms
{
    partial class frmRebrand
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.grpFetchUploadLicense = new System.Windows.Forms.GroupBox();
            this.btnUploadLicense = new System.Windows.Forms.Button();
            this.txtLicenseFilePath = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnFetchLicenseDetails = new System.Windows.Forms.Button();
            this.grpLicenseDetails = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtLicenseFileName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLicenseSerialNo = new System.Windows.Forms.TextBox();
            this.txtLicenseBrand = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRebrand = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openDlgLicenseFile = new System.Windows.Forms.OpenFileDialog();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitUserContainer = new System.Windows.Forms.SplitContainer();
            this.grpSuperUser = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.grpSK6700 = new System.Windows.Forms.GroupBox();
            this.SK_6700 = new System.Windows.Forms.RadioButton();
            this.EVRIREX_75 = new System.Windows.Forms.RadioButton();
            this.IFP_75 = new System.Windows.Forms.RadioButton();
            this.grpSK6808 = new System.Windows.Forms.GroupBox();
            this.SK_6808 = new System.Windows.Forms.RadioButton();
            this.SK_6820 = new System.Windows.Forms.RadioButton();
            this.IFP_300 = new System.Windows.Forms.RadioButton();
            this.lblBrandNote = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFetchPanelDetails = new System.Windows.Forms.Button();
            this.txtComputerAccess = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtComputerCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPanelBrand = new System.Windows.Forms.TextBox();
            this.txtPanelSerialNo = new System.Windows.Forms.TextBox();
            this.grpPanelDetails = new System.Windows.Forms.GroupBox();
            this.grpFetchUploadLicense.SuspendLayout();
            this.grpLicenseDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitUserContainer)).BeginInit();
            this.splitUserContainer.Panel1.SuspendLayout();
            this.splitUserContainer.Panel2.SuspendLayout();
            this.splitUserContainer.SuspendLayout();
            this.grpSuperUser.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.grpSK6700.SuspendLayout();
            this.grpSK6808.SuspendLayout();
            this.grpPanelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFetchUploadLicense
            // 
            this.grpFetchUploadLicense.Controls.Add(this.btnUploadLicense);
            this.grpFetchUploadLicense.Controls.Add(this.txtLicenseFilePath);
            this.grpFetchUploadLicense.Controls.Add(this.label3);
            this.grpFetchUploadLicense.Controls.Add(this.btnFetchLicenseDetails);
            this.grpFetchUploadLicense.Location = new System.Drawing.Point(3, 11);
            this.grpFetchUploadLicense.Name = "grpFetchUploadLicense";
            this.grpFetchUploadLicense.Size = new System.Drawing.Size(920, 96);
            this.grpFetchUploadLicense.TabIndex = 1;
            this.grpFetchUploadLicense.TabStop = false;
            this.grpFetchUploadLicense.Text = "Upload / Generate License";
            // 
            // btnUploadLicense
            // 
            this.btnUploadLicense.Location = new System.Drawing.Point(385, 35);
            this.btnUploadLicense.Name = "btnUploadLicense";
            this.btnUploadLicense.Size = new System.Drawing.Size(94, 38);
            this.btnUploadLicense.TabIndex = 5;
            this.btnUploadLicense.Text = "Upload";
            this.btnUploadLicense.UseVisualStyleBackColor = true;
            this.btnUploadLicense.Click += new System.EventHandler(this.btnUploadLicense_Click);
            // 
            // txtLicenseFilePath
            // 
            this.txtLicenseFilePath.Location = new System.Drawing.Point(16, 39);
            this.txtLicenseFilePath.Name = "txtLicenseFilePath";
            this.txtLicenseFilePath.Size = new System.Drawing.Size(363, 26);
            this.txtLicenseFilePath.TabIndex = 4;
            this.txtLicenseFilePath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLicenseFilePath_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(485, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "OR";
            // 
            // btnFetchLicenseDetails
            // 
            this.btnFetchLicenseDetails.Location = new System.Drawing.Point(524, 35);
            this.btnFetchLicenseDetails.Name = "btnFetchLicenseDetails";
            this.btnFetchLicenseDetails.Size = new System.Drawing.Size(375, 38);
            this.btnFetchLicenseDetails.TabIndex = 6;
            this.btnFetchLicenseDetails.Text = "Generate License from CLSS";
            this.btnFetchLicenseDetails.UseVisualStyleBackColor = true;
            this.btnFetchLicenseDetails.Click += new System.EventHandler(this.btnFetchLicenseDetails_Click);
            // 
            // grpLicenseDetails
            // 
            this.grpLicenseDetails.Controls.Add(this.btnDelete);
            this.grpLicenseDetails.Controls.Add(this.txtLicenseFileName);
            this.grpLicenseDetails.Controls.Add(this.label8);
            this.grpLicenseDetails.Controls.Add(this.txtLicenseSerialNo);
            this.grpLicenseDetails.Controls.Add(this.txtLicenseBrand);
            this.grpLicenseDetails.Controls.Add(this.label4);
            this.grpLicenseDetails.Controls.Add(this.label7);
            this.grpLicenseDetails.Location = new System.Drawing.Point(3, 118);
            this.grpLicenseDetails.Name = "grpLicenseDetails";
            this.grpLicenseDetails.Size = new System.Drawing.Size(920, 112);
            this.grpLicenseDetails.TabIndex = 2;
            this.grpLicenseDetails.TabStop = false;
            this.grpLicenseDetails.Text = "License Details";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::SyreLix.Ui.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(846, 54);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 50);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtLicenseFileName
            // 
            this.txtLicenseFileName.BackColor = System.Drawing.Color.LightGray;
            this.txtLicenseFileName.Location = new System.Drawing.Point(576, 66);
            this.txtLicenseFileName.Name = "txtLicenseFileName";
            this.txtLicenseFileName.Size = new System.Drawing.Size(264, 26);
            this.txtLicenseFileName.TabIndex = 16;
            this.txtLicenseFileName.TabStop = false;
            this.txtLicenseFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicenseFileName_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(572, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.TabIndex = 15;
            this.label8.Text = "File Name";
            // 
            // txtLicenseSerialNo
            // 
            this.txtLicenseSerialNo.BackColor = System.Drawing.Color.LightGray;
            this.txtLicenseSerialNo.Location = new System.Drawing.Point(16, 66);
            this.txtLicenseSerialNo.Name = "txtLicenseSerialNo";
            this.txtLicenseSerialNo.Size = new System.Drawing.Size(264, 26);
            this.txtLicenseSerialNo.TabIndex = 14;
            this.txtLicenseSerialNo.TabStop = false;
            this.txtLicenseSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicenseSerialNo_KeyPress);
            // 
            // txtLicenseBrand
            // 
            this.txtLicenseBrand.BackColor = System.Drawing.Color.LightGray;
            this.txtLicenseBrand.Location = new System.Drawing.Point(296, 66);
            this.txtLicenseBrand.Name = "txtLicenseBrand";
            this.txtLicenseBrand.Size = new System.Drawing.Size(264, 26);
            this.txtLicenseBrand.TabIndex = 13;
            this.txtLicenseBrand.TabStop = false;
            this.txtLicenseBrand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicenseBrand_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 20);
            this.label4.TabIndex = 12;
            this.label4.Text = "Serial Number";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(292, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "Model";
            // 
            // btnRebrand
            // 
            this.btnRebrand.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnRebrand.Enabled = false;
            this.btnRebrand.Location = new System.Drawing.Point(379, 471);
            this.btnRebrand.Name = "btnRebrand";
            this.btnRebrand.Size = new System.Drawing.Size(91, 36);
            this.btnRebrand.TabIndex = 8;
            this.btnRebrand.Text = "Rebrand";
            this.btnRebrand.UseVisualStyleBackColor = true;
            this.btnRebrand.Click += new System.EventHandler(this.btnRebrand_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(488, 471);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 36);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Brand";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Serial Number";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "File Name";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 8;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // splitUserContainer
            // 
            this.splitUserContainer.Location = new System.Drawing.Point(13, 200);
            this.splitUserContainer.Name = "splitUserContainer";
            // 
            // splitUserContainer.Panel1
            // 
            this.splitUserContainer.Panel1.Controls.Add(this.grpLicenseDetails);
            this.splitUserContainer.Panel1.Controls.Add(this.grpFetchUploadLicense);
            // 
            // splitUserContainer.Panel2
            // 
            this.splitUserContainer.Panel2.Controls.Add(this.grpSuperUser);
            this.splitUserContainer.Size = new System.Drawing.Size(1723, 251);
            this.splitUserContainer.SplitterDistance = 941;
            this.splitUserContainer.TabIndex = 8;
            // 
            // grpSuperUser
            // 
            this.grpSuperUser.Controls.Add(this.flowLayoutPanel1);
            this.grpSuperUser.Location = new System.Drawing.Point(3, 11);
            this.grpSuperUser.Name = "grpSuperUser";
            this.grpSuperUser.Size = new System.Drawing.Size(920, 219);
            this.grpSuperUser.TabIndex = 0;
            this.grpSuperUser.TabStop = false;
            this.grpSuperUser.Text = "Brand Selection";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.grpSK6700);
            this.flowLayoutPanel1.Controls.Add(this.grpSK6808);
            this.flowLayoutPanel1.Controls.Add(this.lblBrandNote);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(18, 35);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(744, 174);
            this.flowLayoutPanel1.TabIndex = 10;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // grpSK6700
            // 
            this.grpSK6700.Controls.Add(this.SK_6700);
            this.grpSK6700.Controls.Add(this.EVRIREX_75);
            this.grpSK6700.Controls.Add(this.IFP_75);
            this.grpSK6700.Location = new System.Drawing.Point(3, 3);
            this.grpSK6700.Name = "grpSK6700";
            this.grpSK6700.Size = new System.Drawing.Size(316, 82);
            this.grpSK6700.TabIndex = 8;
            this.grpSK6700.TabStop = false;
            // 
            // SK_6700
            // 
            this.SK_6700.AutoSize = true;
            this.SK_6700.Enabled = false;
            this.SK_6700.Location = new System.Drawing.Point(16, 25);
            this.SK_6700.Name = "SK_6700";
            this.SK_6700.Size = new System.Drawing.Size(70, 24);
            this.SK_6700.TabIndex = 0;
            this.SK_6700.TabStop = true;
            this.SK_6700.Text = "6700";
            this.SK_6700.UseVisualStyleBackColor = true;
            // 
            // EVRIREX_75
            // 
            this.EVRIREX_75.AutoSize = true;
            this.EVRIREX_75.Enabled = false;
            this.EVRIREX_75.Location = new System.Drawing.Point(333, 25);
            this.EVRIREX_75.Name = "EVRIREX_75";
            this.EVRIREX_75.Size = new System.Drawing.Size(99, 24);
            this.EVRIREX_75.TabIndex = 7;
            this.EVRIREX_75.TabStop = true;
            this.EVRIREX_75.Text = "EVRIREX_75";
            this.EVRIREX_75.UseVisualStyleBackColor = true;
            this.EVRIREX_75.Visible = false;
            // 
            // IFP_75
            // 
            this.IFP_75.AutoSize = true;
            this.IFP_75.Enabled = false;
            this.IFP_75.Location = new System.Drawing.Point(187, 25);
            this.IFP_75.Name = "IFP_75";
            this.IFP_75.Size = new System.Drawing.Size(86, 24);
            this.IFP_75.TabIndex = 1;
            this.IFP_75.TabStop = true;
            this.IFP_75.Text = "IFP_75";
            this.IFP_75.UseVisualStyleBackColor = true;
            // 
            // grpSK6808
            // 
            this.grpSK6808.Controls.Add(this.SK_6808);
            this.grpSK6808.Controls.Add(this.SK_6820);
            this.grpSK6808.Controls.Add(this.IFP_300);
            this.grpSK6808.Location = new System.Drawing.Point(325, 3);
            this.grpSK6808.Name = "grpSK6808";
            this.grpSK6808.Size = new System.Drawing.Size(514, 73);
            this.grpSK6808.TabIndex = 9;
            this.grpSK6808.TabStop = false;
            // 
            // SK_6808
            // 
            this.SK_6808.AutoSize = true;
            this.SK_6808.Enabled = false;
            this.SK_6808.Location = new System.Drawing.Point(16, 25);
            this.SK_6808.Name = "SK_6808";
            this.SK_6808.Size = new System.Drawing.Size(70, 24);
            this.SK_6808.TabIndex = 3;
            this.SK_6808.TabStop = true;
            this.SK_6808.Text = "6808";
            this.SK_6808.UseVisualStyleBackColor = true;
            // 
            // SK_6820
            // 
            this.SK_6820.AutoSize = true;
            this.SK_6820.Enabled = false;
            this.SK_6820.Location = new System.Drawing.Point(187, 25);
            this.SK_6820.Name = "SK_6820";
            this.SK_6820.Size = new System.Drawing.Size(70, 24);
            this.SK_6820.TabIndex = 4;
            this.SK_6820.TabStop = true;
            this.SK_6820.Text = "6820";
            this.SK_6820.UseVisualStyleBackColor = true;
            // 
            // IFP_300
            // 
            this.IFP_300.AutoSize = true;
            this.IFP_300.Enabled = false;
            this.IFP_300.Location = new System.Drawing.Point(333, 25);
            this.IFP_300.Name = "IFP_300";
            this.IFP_300.Size = new System.Drawing.Size(95, 24);
            this.IFP_300.TabIndex = 5;
            this.IFP_300.TabStop = true;
            this.IFP_300.Text = "IFP_300";
            this.IFP_300.UseVisualStyleBackColor = true;
            // 
            // lblBrandNote
            // 
            this.lblBrandNote.AutoSize = true;
            this.lblBrandNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrandNote.Location = new System.Drawing.Point(845, 0);
            this.lblBrandNote.Name = "lblBrandNote";
            this.lblBrandNote.Size = new System.Drawing.Size(496, 20);
            this.lblBrandNote.TabIndex = 12;
            this.lblBrandNote.Text = "Note : Branding options will be loaded based on the panel connected.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(508, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Model : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(508, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Serial Number : ";
            // 
            // btnFetchPanelDetails
            // 
            this.btnFetchPanelDetails.Location = new System.Drawing.Point(190, 110);
            this.btnFetchPanelDetails.Name = "btnFetchPanelDetails";
            this.btnFetchPanelDetails.Size = new System.Drawing.Size(264, 38);
            this.btnFetchPanelDetails.TabIndex = 3;
            this.btnFetchPanelDetails.Text = "Get Panel Details";
            this.btnFetchPanelDetails.UseVisualStyleBackColor = true;
            this.btnFetchPanelDetails.Click += new System.EventHandler(this.btnFetchPanelDetails_Click);
            // 
            // txtComputerAccess
            // 
            this.txtComputerAccess.Location = new System.Drawing.Point(190, 31);
            this.txtComputerAccess.Name = "txtComputerAccess";
            this.txtComputerAccess.Size = new System.Drawing.Size(264, 26);
            this.txtComputerAccess.TabIndex = 1;
            this.txtComputerAccess.Text = "123456";
            this.txtComputerAccess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtComputerAccess_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "Computer Access # :";
            // 
            // txtComputerCode
            // 
            this.txtComputerCode.Location = new System.Drawing.Point(190, 73);
            this.txtComputerCode.Name = "txtComputerCode";
            this.txtComputerCode.Size = new System.Drawing.Size(264, 26);
            this.txtComputerCode.TabIndex = 2;
            this.txtComputerCode.Text = "0";
            this.txtComputerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtComputerCode_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 20);
            this.label6.TabIndex = 8;
            this.label6.Text = "Computer Code :";
            // 
            // txtPanelBrand
            // 
            this.txtPanelBrand.BackColor = System.Drawing.Color.LightGray;
            this.txtPanelBrand.Location = new System.Drawing.Point(635, 28);
            this.txtPanelBrand.Name = "txtPanelBrand";
            this.txtPanelBrand.Size = new System.Drawing.Size(264, 26);
            this.txtPanelBrand.TabIndex = 9;
            this.txtPanelBrand.TabStop = false;
            this.txtPanelBrand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPanelBrand_KeyPress);
            // 
            // txtPanelSerialNo
            // 
            this.txtPanelSerialNo.BackColor = System.Drawing.Color.LightGray;
            this.txtPanelSerialNo.Location = new System.Drawing.Point(635, 70);
            this.txtPanelSerialNo.Name = "txtPanelSerialNo";
            this.txtPanelSerialNo.Size = new System.Drawing.Size(264, 26);
            this.txtPanelSerialNo.TabIndex = 10;
            this.txtPanelSerialNo.TabStop = false;
            this.txtPanelSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPanelSerialNo_KeyPress);
            // 
            // grpPanelDetails
            // 
            this.grpPanelDetails.Controls.Add(this.txtPanelSerialNo);
            this.grpPanelDetails.Controls.Add(this.txtPanelBrand);
            this.grpPanelDetails.Controls.Add(this.label6);
            this.grpPanelDetails.Controls.Add(this.txtComputerCode);
            this.grpPanelDetails.Controls.Add(this.label5);
            this.grpPanelDetails.Controls.Add(this.txtComputerAccess);
            this.grpPanelDetails.Controls.Add(this.btnFetchPanelDetails);
            this.grpPanelDetails.Controls.Add(this.label2);
            this.grpPanelDetails.Controls.Add(this.label1);
            this.grpPanelDetails.Location = new System.Drawing.Point(16, 12);
            this.grpPanelDetails.Name = "grpPanelDetails";
            this.grpPanelDetails.Size = new System.Drawing.Size(920, 182);
            this.grpPanelDetails.TabIndex = 0;
            this.grpPanelDetails.TabStop = false;
            this.grpPanelDetails.Text = "Panel Details";
            // 
            // frmRebrand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 517);
            this.Controls.Add(this.splitUserContainer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRebrand);
            this.Controls.Add(this.grpPanelDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRebrand";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Panel Rebrand";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRebrand_FormClosing);
            this.Load += new System.EventHandler(this.frmRebrand_Load);
            this.grpFetchUploadLicense.ResumeLayout(false);
            this.grpFetchUploadLicense.PerformLayout();
            this.grpLicenseDetails.ResumeLayout(false);
            this.grpLicenseDetails.PerformLayout();
            this.splitUserContainer.Panel1.ResumeLayout(false);
            this.splitUserContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitUserContainer)).EndInit();
            this.splitUserContainer.ResumeLayout(false);
            this.grpSuperUser.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.grpSK6700.ResumeLayout(false);
            this.grpSK6700.PerformLayout();
            this.grpSK6808.ResumeLayout(false);
            this.grpSK6808.PerformLayout();
            this.grpPanelDetails.ResumeLayout(false);
            this.grpPanelDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpFetchUploadLicense;
        private System.Windows.Forms.Button btnUploadLicense;
        private System.Windows.Forms.TextBox txtLicenseFilePath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnFetchLicenseDetails;
        private System.Windows.Forms.GroupBox grpLicenseDetails;
        private System.Windows.Forms.Button btnRebrand;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.OpenFileDialog openDlgLicenseFile;
        private System.Windows.Forms.SplitContainer splitUserContainer;
        private System.Windows.Forms.GroupBox grpSuperUser;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.RadioButton IFP_300;
        private System.Windows.Forms.RadioButton SK_6820;
        private System.Windows.Forms.RadioButton SK_6808;
        private System.Windows.Forms.RadioButton IFP_75;
        private System.Windows.Forms.RadioButton SK_6700;
        private System.Windows.Forms.RadioButton EVRIREX_75;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtLicenseFileName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLicenseSerialNo;
        private System.Windows.Forms.TextBox txtLicenseBrand;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnFetchPanelDetails;
        private System.Windows.Forms.TextBox txtComputerAccess;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtComputerCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPanelBrand;
        private System.Windows.Forms.TextBox txtPanelSerialNo;
        private System.Windows.Forms.GroupBox grpPanelDetails;
        private System.Windows.Forms.GroupBox grpSK6808;
        private System.Windows.Forms.GroupBox grpSK6700;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblBrandNote;
    }
}
