namespace SyreLix.Ui.v2.Forms
{
    partial class frmEditModule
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
            this.components = new System.ComponentModel.Container();
            this.lblModID = new System.Windows.Forms.Label();
            this.lblModType = new System.Windows.Forms.Label();
            this.lblModName = new System.Windows.Forms.Label();
            this.tbModName = new System.Windows.Forms.TextBox();
            this.pnlPrinterSetting = new System.Windows.Forms.Panel();
            this.cbEnableEventLogging = new System.Windows.Forms.CheckBox();
            this.gbSerialPortOptions = new System.Windows.Forms.GroupBox();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.cboStopBits = new System.Windows.Forms.ComboBox();
            this.cboDataBits = new System.Windows.Forms.ComboBox();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.gbPrinterPortSel = new System.Windows.Forms.GroupBox();
            this.rdbSerialPort = new System.Windows.Forms.RadioButton();
            this.rdbParallelPort = new System.Windows.Forms.RadioButton();
            this.cbSuperviseParallelPort = new System.Windows.Forms.CheckBox();
            this.gbModConfiguration = new System.Windows.Forms.GroupBox();
            this.gbSLCWiring = new System.Windows.Forms.GroupBox();
            this.rdbClassB = new System.Windows.Forms.RadioButton();
            this.rdbClassA = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlWattAmplifier = new System.Windows.Forms.Panel();
            this.gbOPVolSelection = new System.Windows.Forms.GroupBox();
            this.rdb70RMS = new System.Windows.Forms.RadioButton();
            this.rdb24RMS = new System.Windows.Forms.RadioButton();
            this.cbVIPCE4Installed = new System.Windows.Forms.CheckBox();
            this.pnlVCMRM = new System.Windows.Forms.Panel();
            this.nupMPhoneGain = new System.Windows.Forms.NumericUpDown();
            this.lblMPhoneGain = new System.Windows.Forms.Label();
            this.cbVIPSW16Installed = new System.Windows.Forms.CheckBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.tbModType = new System.Windows.Forms.TextBox();
            this.epModID = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlKeyPadSite = new System.Windows.Forms.Panel();
            this.tvKeyPadSite = new System.Windows.Forms.TreeView();
            this.lblNoOfMod = new System.Windows.Forms.Label();
            this.tbModID = new System.Windows.Forms.TextBox();
            this.tbNoOfMod = new System.Windows.Forms.TextBox();
            this.pnlPrinterSetting.SuspendLayout();
            this.gbSerialPortOptions.SuspendLayout();
            this.gbPrinterPortSel.SuspendLayout();
            this.gbModConfiguration.SuspendLayout();
            this.gbSLCWiring.SuspendLayout();
            this.pnlWattAmplifier.SuspendLayout();
            this.gbOPVolSelection.SuspendLayout();
            this.pnlVCMRM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMPhoneGain)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epModID)).BeginInit();
            this.pnlKeyPadSite.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblModID
            // 
            this.lblModID.AutoEllipsis = true;
            this.lblModID.Location = new System.Drawing.Point(8, 8);
            this.lblModID.Name = "lblModID";
            this.lblModID.Size = new System.Drawing.Size(101, 21);
            this.lblModID.TabIndex = 0;
            this.lblModID.Text = "Module ID :";
            this.lblModID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModType
            // 
            this.lblModType.AutoEllipsis = true;
            this.lblModType.Location = new System.Drawing.Point(8, 34);
            this.lblModType.Name = "lblModType";
            this.lblModType.Size = new System.Drawing.Size(101, 18);
            this.lblModType.TabIndex = 0;
            this.lblModType.Text = "Module Type :";
            this.lblModType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModName
            // 
            this.lblModName.AutoEllipsis = true;
            this.lblModName.Location = new System.Drawing.Point(8, 60);
            this.lblModName.Name = "lblModName";
            this.lblModName.Size = new System.Drawing.Size(100, 19);
            this.lblModName.TabIndex = 3;
            this.lblModName.Text = "Module Name :";
            this.lblModName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbModName
            // 
            this.tbModName.CausesValidation = false;
            this.tbModName.Location = new System.Drawing.Point(125, 60);
            this.tbModName.Multiline = true;
            this.tbModName.Name = "tbModName";
            this.tbModName.Size = new System.Drawing.Size(196, 23);
            this.tbModName.TabIndex = 2;
            // 
            // pnlPrinterSetting
            // 
            this.pnlPrinterSetting.Controls.Add(this.cbEnableEventLogging);
            this.pnlPrinterSetting.Controls.Add(this.gbSerialPortOptions);
            this.pnlPrinterSetting.Controls.Add(this.gbPrinterPortSel);
            this.pnlPrinterSetting.Controls.Add(this.cbSuperviseParallelPort);
            this.pnlPrinterSetting.Location = new System.Drawing.Point(6, 89);
            this.pnlPrinterSetting.Name = "pnlPrinterSetting";
            this.pnlPrinterSetting.Size = new System.Drawing.Size(280, 259);
            this.pnlPrinterSetting.TabIndex = 3;
            // 
            // cbEnableEventLogging
            // 
            this.cbEnableEventLogging.AutoEllipsis = true;
            this.cbEnableEventLogging.CausesValidation = false;
            this.cbEnableEventLogging.Location = new System.Drawing.Point(3, 29);
            this.cbEnableEventLogging.Name = "cbEnableEventLogging";
            this.cbEnableEventLogging.Size = new System.Drawing.Size(157, 24);
            this.cbEnableEventLogging.TabIndex = 2;
            this.cbEnableEventLogging.Text = "Enable Event Logging";
            this.cbEnableEventLogging.UseVisualStyleBackColor = true;
            // 
            // gbSerialPortOptions
            // 
            this.gbSerialPortOptions.Controls.Add(this.cboParity);
            this.gbSerialPortOptions.Controls.Add(this.cboStopBits);
            this.gbSerialPortOptions.Controls.Add(this.cboDataBits);
            this.gbSerialPortOptions.Controls.Add(this.cboBaudRate);
            this.gbSerialPortOptions.Controls.Add(this.lblParity);
            this.gbSerialPortOptions.Controls.Add(this.lblStopBits);
            this.gbSerialPortOptions.Controls.Add(this.lblDataBits);
            this.gbSerialPortOptions.Controls.Add(this.lblBaudRate);
            this.gbSerialPortOptions.Location = new System.Drawing.Point(5, 135);
            this.gbSerialPortOptions.Name = "gbSerialPortOptions";
            this.gbSerialPortOptions.Size = new System.Drawing.Size(263, 121);
            this.gbSerialPortOptions.TabIndex = 4;
            this.gbSerialPortOptions.TabStop = false;
            this.gbSerialPortOptions.Text = "Serial Port Options";
            // 
            // cboParity
            // 
            this.cboParity.CausesValidation = false;
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Location = new System.Drawing.Point(156, 95);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(92, 21);
            this.cboParity.TabIndex = 4;
            // 
            // cboStopBits
            // 
            this.cboStopBits.CausesValidation = false;
            this.cboStopBits.FormattingEnabled = true;
            this.cboStopBits.Location = new System.Drawing.Point(156, 68);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(92, 21);
            this.cboStopBits.TabIndex = 3;
            // 
            // cboDataBits
            // 
            this.cboDataBits.CausesValidation = false;
            this.cboDataBits.FormattingEnabled = true;
            this.cboDataBits.Location = new System.Drawing.Point(156, 42);
            this.cboDataBits.Name = "cboDataBits";
            this.cboDataBits.Size = new System.Drawing.Size(92, 21);
            this.cboDataBits.TabIndex = 2;
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.CausesValidation = false;
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.Location = new System.Drawing.Point(156, 16);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(92, 21);
            this.cboBaudRate.TabIndex = 1;
            // 
            // lblParity
            // 
            this.lblParity.AutoEllipsis = true;
            this.lblParity.Location = new System.Drawing.Point(10, 93);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(130, 23);
            this.lblParity.TabIndex = 0;
            this.lblParity.Text = "Parity";
            this.lblParity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoEllipsis = true;
            this.lblStopBits.Location = new System.Drawing.Point(10, 68);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(130, 23);
            this.lblStopBits.TabIndex = 0;
            this.lblStopBits.Text = "Stop Bits";
            this.lblStopBits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoEllipsis = true;
            this.lblDataBits.Location = new System.Drawing.Point(10, 40);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(130, 23);
            this.lblDataBits.TabIndex = 0;
            this.lblDataBits.Text = "Data Bits :";
            this.lblDataBits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoEllipsis = true;
            this.lblBaudRate.Location = new System.Drawing.Point(10, 14);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(114, 23);
            this.lblBaudRate.TabIndex = 0;
            this.lblBaudRate.Text = "Baud Rate:";
            this.lblBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbPrinterPortSel
            // 
            this.gbPrinterPortSel.Controls.Add(this.rdbSerialPort);
            this.gbPrinterPortSel.Controls.Add(this.rdbParallelPort);
            this.gbPrinterPortSel.Location = new System.Drawing.Point(5, 67);
            this.gbPrinterPortSel.Name = "gbPrinterPortSel";
            this.gbPrinterPortSel.Size = new System.Drawing.Size(265, 64);
            this.gbPrinterPortSel.TabIndex = 3;
            this.gbPrinterPortSel.TabStop = false;
            this.gbPrinterPortSel.Text = "Printer Port Selection";
            // 
            // rdbSerialPort
            // 
            this.rdbSerialPort.AutoEllipsis = true;
            this.rdbSerialPort.CausesValidation = false;
            this.rdbSerialPort.Location = new System.Drawing.Point(9, 41);
            this.rdbSerialPort.Name = "rdbSerialPort";
            this.rdbSerialPort.Size = new System.Drawing.Size(205, 17);
            this.rdbSerialPort.TabIndex = 2;
            this.rdbSerialPort.TabStop = true;
            this.rdbSerialPort.Text = "Serial Port";
            this.rdbSerialPort.UseVisualStyleBackColor = true;
            // 
            // rdbParallelPort
            // 
            this.rdbParallelPort.AutoEllipsis = true;
            this.rdbParallelPort.CausesValidation = false;
            this.rdbParallelPort.Checked = true;
            this.rdbParallelPort.Location = new System.Drawing.Point(9, 19);
            this.rdbParallelPort.Name = "rdbParallelPort";
            this.rdbParallelPort.Size = new System.Drawing.Size(185, 16);
            this.rdbParallelPort.TabIndex = 1;
            this.rdbParallelPort.TabStop = true;
            this.rdbParallelPort.Text = "Parallel Port";
            this.rdbParallelPort.UseVisualStyleBackColor = true;
            // 
            // cbSuperviseParallelPort
            // 
            this.cbSuperviseParallelPort.AutoEllipsis = true;
            this.cbSuperviseParallelPort.CausesValidation = false;
            this.cbSuperviseParallelPort.Location = new System.Drawing.Point(3, 6);
            this.cbSuperviseParallelPort.Name = "cbSuperviseParallelPort";
            this.cbSuperviseParallelPort.Size = new System.Drawing.Size(176, 24);
            this.cbSuperviseParallelPort.TabIndex = 1;
            this.cbSuperviseParallelPort.Text = "Supervise Parallel/Serial Port";
            this.cbSuperviseParallelPort.UseVisualStyleBackColor = true;
            // 
            // gbModConfiguration
            // 
            this.gbModConfiguration.Controls.Add(this.gbSLCWiring);
            this.gbModConfiguration.Location = new System.Drawing.Point(6, 350);
            this.gbModConfiguration.Name = "gbModConfiguration";
            this.gbModConfiguration.Size = new System.Drawing.Size(222, 94);
            this.gbModConfiguration.TabIndex = 3;
            this.gbModConfiguration.TabStop = false;
            this.gbModConfiguration.Text = "Module Configuration";
            // 
            // gbSLCWiring
            // 
            this.gbSLCWiring.Controls.Add(this.rdbClassB);
            this.gbSLCWiring.Controls.Add(this.rdbClassA);
            this.gbSLCWiring.Location = new System.Drawing.Point(6, 16);
            this.gbSLCWiring.Name = "gbSLCWiring";
            this.gbSLCWiring.Size = new System.Drawing.Size(193, 71);
            this.gbSLCWiring.TabIndex = 1;
            this.gbSLCWiring.TabStop = false;
            this.gbSLCWiring.Text = "SLC Wiring";
            // 
            // rdbClassB
            // 
            this.rdbClassB.AutoEllipsis = true;
            this.rdbClassB.CausesValidation = false;
            this.rdbClassB.Location = new System.Drawing.Point(8, 40);
            this.rdbClassB.Name = "rdbClassB";
            this.rdbClassB.Size = new System.Drawing.Size(162, 24);
            this.rdbClassB.TabIndex = 2;
            this.rdbClassB.TabStop = true;
            this.rdbClassB.Text = "Class B";
            this.rdbClassB.UseVisualStyleBackColor = true;
            // 
            // rdbClassA
            // 
            this.rdbClassA.AutoEllipsis = true;
            this.rdbClassA.CausesValidation = false;
            this.rdbClassA.Location = new System.Drawing.Point(8, 15);
            this.rdbClassA.Name = "rdbClassA";
            this.rdbClassA.Size = new System.Drawing.Size(162, 24);
            this.rdbClassA.TabIndex = 1;
            this.rdbClassA.TabStop = true;
            this.rdbClassA.Text = "Class A";
            this.rdbClassA.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(71, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(163, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlWattAmplifier
            // 
            this.pnlWattAmplifier.Controls.Add(this.gbOPVolSelection);
            this.pnlWattAmplifier.Controls.Add(this.cbVIPCE4Installed);
            this.pnlWattAmplifier.Location = new System.Drawing.Point(6, 525);
            this.pnlWattAmplifier.Name = "pnlWattAmplifier";
            this.pnlWattAmplifier.Size = new System.Drawing.Size(230, 111);
            this.pnlWattAmplifier.TabIndex = 3;
            // 
            // gbOPVolSelection
            // 
            this.gbOPVolSelection.Controls.Add(this.rdb70RMS);
            this.gbOPVolSelection.Controls.Add(this.rdb24RMS);
            this.gbOPVolSelection.Location = new System.Drawing.Point(8, 28);
            this.gbOPVolSelection.Name = "gbOPVolSelection";
            this.gbOPVolSelection.Size = new System.Drawing.Size(191, 73);
            this.gbOPVolSelection.TabIndex = 2;
            this.gbOPVolSelection.TabStop = false;
            this.gbOPVolSelection.Text = "Output Voltage Selection";
            // 
            // rdb70RMS
            // 
            this.rdb70RMS.AutoEllipsis = true;
            this.rdb70RMS.CausesValidation = false;
            this.rdb70RMS.Location = new System.Drawing.Point(12, 46);
            this.rdb70RMS.Name = "rdb70RMS";
            this.rdb70RMS.Size = new System.Drawing.Size(173, 17);
            this.rdb70RMS.TabIndex = 2;
            this.rdb70RMS.TabStop = true;
            this.rdb70RMS.Text = "70RMS";
            this.rdb70RMS.UseVisualStyleBackColor = true;
            // 
            // rdb24RMS
            // 
            this.rdb24RMS.AutoEllipsis = true;
            this.rdb24RMS.CausesValidation = false;
            this.rdb24RMS.Location = new System.Drawing.Point(12, 19);
            this.rdb24RMS.Name = "rdb24RMS";
            this.rdb24RMS.Size = new System.Drawing.Size(173, 21);
            this.rdb24RMS.TabIndex = 1;
            this.rdb24RMS.TabStop = true;
            this.rdb24RMS.Text = "25 RMS";
            this.rdb24RMS.UseVisualStyleBackColor = true;
            // 
            // cbVIPCE4Installed
            // 
            this.cbVIPCE4Installed.AutoEllipsis = true;
            this.cbVIPCE4Installed.CausesValidation = false;
            this.cbVIPCE4Installed.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbVIPCE4Installed.Location = new System.Drawing.Point(10, 5);
            this.cbVIPCE4Installed.Name = "cbVIPCE4Installed";
            this.cbVIPCE4Installed.Size = new System.Drawing.Size(209, 24);
            this.cbVIPCE4Installed.TabIndex = 1;
            this.cbVIPCE4Installed.Text = "VIP - CE4 Installed";
            this.cbVIPCE4Installed.UseVisualStyleBackColor = true;
            // 
            // pnlVCMRM
            // 
            this.pnlVCMRM.Controls.Add(this.nupMPhoneGain);
            this.pnlVCMRM.Controls.Add(this.lblMPhoneGain);
            this.pnlVCMRM.Controls.Add(this.cbVIPSW16Installed);
            this.pnlVCMRM.Location = new System.Drawing.Point(6, 452);
            this.pnlVCMRM.Name = "pnlVCMRM";
            this.pnlVCMRM.Size = new System.Drawing.Size(230, 62);
            this.pnlVCMRM.TabIndex = 3;
            // 
            // nupMPhoneGain
            // 
            this.nupMPhoneGain.CausesValidation = false;
            this.nupMPhoneGain.Location = new System.Drawing.Point(180, 33);
            this.nupMPhoneGain.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nupMPhoneGain.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupMPhoneGain.Name = "nupMPhoneGain";
            this.nupMPhoneGain.Size = new System.Drawing.Size(42, 20);
            this.nupMPhoneGain.TabIndex = 2;
            this.nupMPhoneGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMPhoneGain
            // 
            this.lblMPhoneGain.AutoEllipsis = true;
            this.lblMPhoneGain.Location = new System.Drawing.Point(9, 35);
            this.lblMPhoneGain.Name = "lblMPhoneGain";
            this.lblMPhoneGain.Size = new System.Drawing.Size(137, 16);
            this.lblMPhoneGain.TabIndex = 0;
            this.lblMPhoneGain.Text = "Microphone Gain :";
            // 
            // cbVIPSW16Installed
            // 
            this.cbVIPSW16Installed.AutoEllipsis = true;
            this.cbVIPSW16Installed.CausesValidation = false;
            this.cbVIPSW16Installed.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbVIPSW16Installed.Location = new System.Drawing.Point(10, 5);
            this.cbVIPSW16Installed.Name = "cbVIPSW16Installed";
            this.cbVIPSW16Installed.Size = new System.Drawing.Size(164, 24);
            this.cbVIPSW16Installed.TabIndex = 1;
            this.cbVIPSW16Installed.Text = "VIP - SW16 Installed";
            this.cbVIPSW16Installed.UseVisualStyleBackColor = true;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnOK);
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Location = new System.Drawing.Point(6, 640);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(312, 40);
            this.pnlButton.TabIndex = 4;
            // 
            // tbModType
            // 
            this.tbModType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbModType.CausesValidation = false;
            this.tbModType.Location = new System.Drawing.Point(125, 36);
            this.tbModType.Name = "tbModType";
            this.tbModType.ReadOnly = true;
            this.tbModType.Size = new System.Drawing.Size(196, 13);
            this.tbModType.TabIndex = 0;
            this.tbModType.TabStop = false;
            // 
            // epModID
            // 
            this.epModID.ContainerControl = this;
            // 
            // pnlKeyPadSite
            // 
            this.pnlKeyPadSite.Controls.Add(this.tvKeyPadSite);
            this.pnlKeyPadSite.Location = new System.Drawing.Point(242, 354);
            this.pnlKeyPadSite.Name = "pnlKeyPadSite";
            this.pnlKeyPadSite.Size = new System.Drawing.Size(232, 231);
            this.pnlKeyPadSite.TabIndex = 3;
            // 
            // tvKeyPadSite
            // 
            this.tvKeyPadSite.CheckBoxes = true;
            this.tvKeyPadSite.HotTracking = true;
            this.tvKeyPadSite.Location = new System.Drawing.Point(10, 6);
            this.tvKeyPadSite.Name = "tvKeyPadSite";
            this.tvKeyPadSite.Size = new System.Drawing.Size(207, 217);
            this.tvKeyPadSite.TabIndex = 1;
            this.tvKeyPadSite.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvKeyPadSite_AfterCheck);
            // 
            // lblNoOfMod
            // 
            this.lblNoOfMod.AutoEllipsis = true;
            this.lblNoOfMod.Location = new System.Drawing.Point(8, 60);
            this.lblNoOfMod.Name = "lblNoOfMod";
            this.lblNoOfMod.Size = new System.Drawing.Size(101, 21);
            this.lblNoOfMod.TabIndex = 0;
            this.lblNoOfMod.Text = "Quantity :";
            this.lblNoOfMod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoOfMod.Visible = false;
            // 
            // tbModID
            // 
            this.tbModID.Location = new System.Drawing.Point(125, 9);
            this.tbModID.Name = "tbModID";
            this.tbModID.Size = new System.Drawing.Size(74, 20);
            this.tbModID.TabIndex = 1;
            this.tbModID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbModID_KeyPress);
            // 
            // tbNoOfMod
            // 
            this.tbNoOfMod.Location = new System.Drawing.Point(125, 60);
            this.tbNoOfMod.Name = "tbNoOfMod";
            this.tbNoOfMod.Size = new System.Drawing.Size(60, 20);
            this.tbNoOfMod.TabIndex = 2;
            this.tbNoOfMod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbModID_KeyPress);
            // 
            // frmEditModule
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(323, 680);
            this.Controls.Add(this.tbNoOfMod);
            this.Controls.Add(this.tbModID);
            this.Controls.Add(this.lblNoOfMod);
            this.Controls.Add(this.pnlKeyPadSite);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlVCMRM);
            this.Controls.Add(this.pnlWattAmplifier);
            this.Controls.Add(this.tbModType);
            this.Controls.Add(this.gbModConfiguration);
            this.Controls.Add(this.pnlPrinterSetting);
            this.Controls.Add(this.tbModName);
            this.Controls.Add(this.lblModName);
            this.Controls.Add(this.lblModType);
            this.Controls.Add(this.lblModID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditModule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Module";
            this.Load += new System.EventHandler(this.frmEditModule_Load);
            this.pnlPrinterSetting.ResumeLayout(false);
            this.gbSerialPortOptions.ResumeLayout(false);
            this.gbPrinterPortSel.ResumeLayout(false);
            this.gbModConfiguration.ResumeLayout(false);
            this.gbSLCWiring.ResumeLayout(false);
            this.pnlWattAmplifier.ResumeLayout(false);
            this.gbOPVolSelection.ResumeLayout(false);
            this.pnlVCMRM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupMPhoneGain)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epModID)).EndInit();
            this.pnlKeyPadSite.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblModID;
        private System.Windows.Forms.Label lblModType;
        private System.Windows.Forms.Label lblModName;
        private System.Windows.Forms.TextBox tbModName;
        private System.Windows.Forms.Panel pnlPrinterSetting;
        private System.Windows.Forms.GroupBox gbPrinterPortSel;
        private System.Windows.Forms.RadioButton rdbSerialPort;
        private System.Windows.Forms.RadioButton rdbParallelPort;
        private System.Windows.Forms.CheckBox cbSuperviseParallelPort;
        private System.Windows.Forms.GroupBox gbSerialPortOptions;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cboBaudRate;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.ComboBox cboStopBits;
        private System.Windows.Forms.ComboBox cboDataBits;
        private System.Windows.Forms.GroupBox gbModConfiguration;
        private System.Windows.Forms.GroupBox gbSLCWiring;
        private System.Windows.Forms.RadioButton rdbClassB;
        private System.Windows.Forms.RadioButton rdbClassA;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlWattAmplifier;
        private System.Windows.Forms.GroupBox gbOPVolSelection;
        private System.Windows.Forms.CheckBox cbVIPCE4Installed;
        private System.Windows.Forms.RadioButton rdb70RMS;
        private System.Windows.Forms.RadioButton rdb24RMS;
        private System.Windows.Forms.Panel pnlVCMRM;
        private System.Windows.Forms.CheckBox cbVIPSW16Installed;
        private System.Windows.Forms.NumericUpDown nupMPhoneGain;
        private System.Windows.Forms.Label lblMPhoneGain;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.TextBox tbModType;
        private System.Windows.Forms.ErrorProvider epModID;
        private System.Windows.Forms.Panel pnlKeyPadSite;
        private System.Windows.Forms.TreeView tvKeyPadSite;
        private System.Windows.Forms.Label lblNoOfMod;
        private System.Windows.Forms.TextBox tbModID;
        private System.Windows.Forms.TextBox tbNoOfMod;
        private System.Windows.Forms.CheckBox cbEnableEventLogging;
    }
}
