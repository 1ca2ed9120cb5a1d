namespace SyreLix.Ui.v5.Dialogs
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
            this.treeViewPrinterSites = new System.Windows.Forms.TreeView();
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
            this.pnlVCMRM = new System.Windows.Forms.Panel();
            this.comboBoxMicrophoneType = new System.Windows.Forms.ComboBox();
            this.labelMicrophoneType = new System.Windows.Forms.Label();
            this.comboBoxSwitchExpandersInstalled = new System.Windows.Forms.ComboBox();
            this.labelSwitchExpandersInstalled = new System.Windows.Forms.Label();
            this.numericUpDownAuxInput = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxPriority = new System.Windows.Forms.GroupBox();
            this.radioButtonHighPriority = new System.Windows.Forms.RadioButton();
            this.radioButtonNormalPriority = new System.Windows.Forms.RadioButton();
            this.radioButtonLowPriority = new System.Windows.Forms.RadioButton();
            this.textBoxLocName = new System.Windows.Forms.TextBox();
            this.labelLocName = new System.Windows.Forms.Label();
            this.comboBoxKeypads = new System.Windows.Forms.ComboBox();
            this.labelAssociatedKeypad = new System.Windows.Forms.Label();
            this.numericUpDownDMRGain = new System.Windows.Forms.NumericUpDown();
            this.labelDMRGain = new System.Windows.Forms.Label();
            this.numericUpDownToneGain = new System.Windows.Forms.NumericUpDown();
            this.labelToneGain = new System.Windows.Forms.Label();
            this.nupMPhoneGain = new System.Windows.Forms.NumericUpDown();
            this.lblMPhoneGain = new System.Windows.Forms.Label();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.tbModType = new System.Windows.Forms.TextBox();
            this.epModID = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlKeyPadSite = new System.Windows.Forms.Panel();
            this.tvKeyPadSite = new System.Windows.Forms.TreeView();
            this.lblNoOfMod = new System.Windows.Forms.Label();
            this.tbModID = new System.Windows.Forms.TextBox();
            this.tbNoOfMod = new System.Windows.Forms.TextBox();
            this.device7800Edit = new SyreLix.Ui.v5.Dialogs.Edit_Module_User_Controls.Device7800Edit();
            this.pnlPrinterSetting.SuspendLayout();
            this.gbSerialPortOptions.SuspendLayout();
            this.gbPrinterPortSel.SuspendLayout();
            this.gbModConfiguration.SuspendLayout();
            this.gbSLCWiring.SuspendLayout();
            this.pnlVCMRM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAuxInput)).BeginInit();
            this.groupBoxPriority.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDMRGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToneGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupMPhoneGain)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epModID)).BeginInit();
            this.pnlKeyPadSite.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblModID
            // 
            this.lblModID.AutoEllipsis = true;
            this.lblModID.Location = new System.Drawing.Point(8, 6);
            this.lblModID.Name = "lblModID";
            this.lblModID.Size = new System.Drawing.Size(101, 21);
            this.lblModID.TabIndex = 0;
            this.lblModID.Text = "Module ID :";
            this.lblModID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModType
            // 
            this.lblModType.AutoEllipsis = true;
            this.lblModType.Location = new System.Drawing.Point(8, 32);
            this.lblModType.Name = "lblModType";
            this.lblModType.Size = new System.Drawing.Size(101, 18);
            this.lblModType.TabIndex = 0;
            this.lblModType.Text = "Module Type :";
            this.lblModType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModName
            // 
            this.lblModName.AutoEllipsis = true;
            this.lblModName.Location = new System.Drawing.Point(8, 59);
            this.lblModName.Name = "lblModName";
            this.lblModName.Size = new System.Drawing.Size(100, 19);
            this.lblModName.TabIndex = 3;
            this.lblModName.Text = "Module Name :";
            this.lblModName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbModName
            // 
            this.tbModName.CausesValidation = false;
            this.tbModName.Location = new System.Drawing.Point(125, 58);
            this.tbModName.Multiline = true;
            this.tbModName.Name = "tbModName";
            this.tbModName.Size = new System.Drawing.Size(196, 23);
            this.tbModName.TabIndex = 2;
            // 
            // pnlPrinterSetting
            // 
            this.pnlPrinterSetting.Controls.Add(this.treeViewPrinterSites);
            this.pnlPrinterSetting.Controls.Add(this.cbEnableEventLogging);
            this.pnlPrinterSetting.Controls.Add(this.gbSerialPortOptions);
            this.pnlPrinterSetting.Controls.Add(this.gbPrinterPortSel);
            this.pnlPrinterSetting.Controls.Add(this.cbSuperviseParallelPort);
            this.pnlPrinterSetting.Location = new System.Drawing.Point(6, 90);
            this.pnlPrinterSetting.Name = "pnlPrinterSetting";
            this.pnlPrinterSetting.Size = new System.Drawing.Size(280, 464);
            this.pnlPrinterSetting.TabIndex = 3;
            // 
            // treeViewPrinterSites
            // 
            this.treeViewPrinterSites.CheckBoxes = true;
            this.treeViewPrinterSites.Enabled = false;
            this.treeViewPrinterSites.HotTracking = true;
            this.treeViewPrinterSites.Location = new System.Drawing.Point(5, 59);
            this.treeViewPrinterSites.Name = "treeViewPrinterSites";
            this.treeViewPrinterSites.Size = new System.Drawing.Size(263, 206);
            this.treeViewPrinterSites.TabIndex = 5;
            this.treeViewPrinterSites.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewPrinterSites_AfterCheck);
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
            this.cbEnableEventLogging.CheckedChanged += new System.EventHandler(this.cbEnableEventLogging_CheckedChanged);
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
            this.gbSerialPortOptions.Location = new System.Drawing.Point(5, 339);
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
            this.gbPrinterPortSel.Location = new System.Drawing.Point(5, 271);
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
            this.gbModConfiguration.Location = new System.Drawing.Point(6, 560);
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
            this.btnOK.Location = new System.Drawing.Point(81, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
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
            this.btnCancel.Location = new System.Drawing.Point(160, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlVCMRM
            // 
            this.pnlVCMRM.Controls.Add(this.comboBoxMicrophoneType);
            this.pnlVCMRM.Controls.Add(this.labelMicrophoneType);
            this.pnlVCMRM.Controls.Add(this.comboBoxSwitchExpandersInstalled);
            this.pnlVCMRM.Controls.Add(this.labelSwitchExpandersInstalled);
            this.pnlVCMRM.Controls.Add(this.numericUpDownAuxInput);
            this.pnlVCMRM.Controls.Add(this.label1);
            this.pnlVCMRM.Controls.Add(this.groupBoxPriority);
            this.pnlVCMRM.Controls.Add(this.textBoxLocName);
            this.pnlVCMRM.Controls.Add(this.labelLocName);
            this.pnlVCMRM.Controls.Add(this.comboBoxKeypads);
            this.pnlVCMRM.Controls.Add(this.labelAssociatedKeypad);
            this.pnlVCMRM.Controls.Add(this.numericUpDownDMRGain);
            this.pnlVCMRM.Controls.Add(this.labelDMRGain);
            this.pnlVCMRM.Controls.Add(this.numericUpDownToneGain);
            this.pnlVCMRM.Controls.Add(this.labelToneGain);
            this.pnlVCMRM.Controls.Add(this.nupMPhoneGain);
            this.pnlVCMRM.Controls.Add(this.lblMPhoneGain);
            this.pnlVCMRM.Location = new System.Drawing.Point(6, 595);
            this.pnlVCMRM.Name = "pnlVCMRM";
            this.pnlVCMRM.Size = new System.Drawing.Size(230, 248);
            this.pnlVCMRM.TabIndex = 3;
            // 
            // comboBoxMicrophoneType
            // 
            this.comboBoxMicrophoneType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMicrophoneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMicrophoneType.FormattingEnabled = true;
            this.comboBoxMicrophoneType.Location = new System.Drawing.Point(119, 149);
            this.comboBoxMicrophoneType.Name = "comboBoxMicrophoneType";
            this.comboBoxMicrophoneType.Size = new System.Drawing.Size(103, 21);
            this.comboBoxMicrophoneType.TabIndex = 15;
            // 
            // labelMicrophoneType
            // 
            this.labelMicrophoneType.AutoEllipsis = true;
            this.labelMicrophoneType.Location = new System.Drawing.Point(11, 152);
            this.labelMicrophoneType.Name = "labelMicrophoneType";
            this.labelMicrophoneType.Size = new System.Drawing.Size(102, 16);
            this.labelMicrophoneType.TabIndex = 16;
            this.labelMicrophoneType.Text = "Microphone Type:";
            // 
            // comboBoxSwitchExpandersInstalled
            // 
            this.comboBoxSwitchExpandersInstalled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSwitchExpandersInstalled.FormattingEnabled = true;
            this.comboBoxSwitchExpandersInstalled.Location = new System.Drawing.Point(149, 97);
            this.comboBoxSwitchExpandersInstalled.Name = "comboBoxSwitchExpandersInstalled";
            this.comboBoxSwitchExpandersInstalled.Size = new System.Drawing.Size(73, 21);
            this.comboBoxSwitchExpandersInstalled.TabIndex = 5;
            // 
            // labelSwitchExpandersInstalled
            // 
            this.labelSwitchExpandersInstalled.AutoEllipsis = true;
            this.labelSwitchExpandersInstalled.Location = new System.Drawing.Point(11, 100);
            this.labelSwitchExpandersInstalled.Name = "labelSwitchExpandersInstalled";
            this.labelSwitchExpandersInstalled.Size = new System.Drawing.Size(145, 16);
            this.labelSwitchExpandersInstalled.TabIndex = 14;
            this.labelSwitchExpandersInstalled.Text = "Switch Expanders Installed:";
            // 
            // numericUpDownAuxInput
            // 
            this.numericUpDownAuxInput.CausesValidation = false;
            this.numericUpDownAuxInput.Location = new System.Drawing.Point(120, 28);
            this.numericUpDownAuxInput.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownAuxInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAuxInput.Name = "numericUpDownAuxInput";
            this.numericUpDownAuxInput.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownAuxInput.TabIndex = 13;
            this.numericUpDownAuxInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Aux Input Gain:";
            // 
            // groupBoxPriority
            // 
            this.groupBoxPriority.Controls.Add(this.radioButtonHighPriority);
            this.groupBoxPriority.Controls.Add(this.radioButtonNormalPriority);
            this.groupBoxPriority.Controls.Add(this.radioButtonLowPriority);
            this.groupBoxPriority.Location = new System.Drawing.Point(6, 199);
            this.groupBoxPriority.Name = "groupBoxPriority";
            this.groupBoxPriority.Size = new System.Drawing.Size(221, 39);
            this.groupBoxPriority.TabIndex = 11;
            this.groupBoxPriority.TabStop = false;
            this.groupBoxPriority.Text = "Priority";
            // 
            // radioButtonHighPriority
            // 
            this.radioButtonHighPriority.AutoSize = true;
            this.radioButtonHighPriority.Location = new System.Drawing.Point(139, 16);
            this.radioButtonHighPriority.Name = "radioButtonHighPriority";
            this.radioButtonHighPriority.Size = new System.Drawing.Size(47, 17);
            this.radioButtonHighPriority.TabIndex = 2;
            this.radioButtonHighPriority.TabStop = true;
            this.radioButtonHighPriority.Text = "High";
            this.radioButtonHighPriority.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalPriority
            // 
            this.radioButtonNormalPriority.AutoSize = true;
            this.radioButtonNormalPriority.Location = new System.Drawing.Point(75, 16);
            this.radioButtonNormalPriority.Name = "radioButtonNormalPriority";
            this.radioButtonNormalPriority.Size = new System.Drawing.Size(58, 17);
            this.radioButtonNormalPriority.TabIndex = 1;
            this.radioButtonNormalPriority.TabStop = true;
            this.radioButtonNormalPriority.Text = "Normal";
            this.radioButtonNormalPriority.UseVisualStyleBackColor = true;
            // 
            // radioButtonLowPriority
            // 
            this.radioButtonLowPriority.AutoSize = true;
            this.radioButtonLowPriority.Location = new System.Drawing.Point(24, 16);
            this.radioButtonLowPriority.Name = "radioButtonLowPriority";
            this.radioButtonLowPriority.Size = new System.Drawing.Size(45, 17);
            this.radioButtonLowPriority.TabIndex = 0;
            this.radioButtonLowPriority.TabStop = true;
            this.radioButtonLowPriority.Text = "Low";
            this.radioButtonLowPriority.UseVisualStyleBackColor = true;
            // 
            // textBoxLocName
            // 
            this.textBoxLocName.Location = new System.Drawing.Point(120, 177);
            this.textBoxLocName.MaxLength = 41;
            this.textBoxLocName.Name = "textBoxLocName";
            this.textBoxLocName.Size = new System.Drawing.Size(103, 20);
            this.textBoxLocName.TabIndex = 9;
            // 
            // labelLocName
            // 
            this.labelLocName.AutoEllipsis = true;
            this.labelLocName.Location = new System.Drawing.Point(11, 180);
            this.labelLocName.Name = "labelLocName";
            this.labelLocName.Size = new System.Drawing.Size(105, 16);
            this.labelLocName.TabIndex = 8;
            this.labelLocName.Text = "LOC Name:";
            // 
            // comboBoxKeypads
            // 
            this.comboBoxKeypads.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxKeypads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKeypads.FormattingEnabled = true;
            this.comboBoxKeypads.Location = new System.Drawing.Point(119, 122);
            this.comboBoxKeypads.Name = "comboBoxKeypads";
            this.comboBoxKeypads.Size = new System.Drawing.Size(103, 21);
            this.comboBoxKeypads.TabIndex = 5;
            // 
            // labelAssociatedKeypad
            // 
            this.labelAssociatedKeypad.AutoEllipsis = true;
            this.labelAssociatedKeypad.Location = new System.Drawing.Point(11, 125);
            this.labelAssociatedKeypad.Name = "labelAssociatedKeypad";
            this.labelAssociatedKeypad.Size = new System.Drawing.Size(102, 16);
            this.labelAssociatedKeypad.TabIndex = 7;
            this.labelAssociatedKeypad.Text = "Associated Keypad:";
            // 
            // numericUpDownDMRGain
            // 
            this.numericUpDownDMRGain.CausesValidation = false;
            this.numericUpDownDMRGain.Location = new System.Drawing.Point(120, 73);
            this.numericUpDownDMRGain.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownDMRGain.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDMRGain.Name = "numericUpDownDMRGain";
            this.numericUpDownDMRGain.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownDMRGain.TabIndex = 6;
            this.numericUpDownDMRGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDMRGain
            // 
            this.labelDMRGain.AutoEllipsis = true;
            this.labelDMRGain.Location = new System.Drawing.Point(12, 73);
            this.labelDMRGain.Name = "labelDMRGain";
            this.labelDMRGain.Size = new System.Drawing.Size(94, 16);
            this.labelDMRGain.TabIndex = 5;
            this.labelDMRGain.Text = "Message Gain:";
            // 
            // numericUpDownToneGain
            // 
            this.numericUpDownToneGain.CausesValidation = false;
            this.numericUpDownToneGain.Location = new System.Drawing.Point(120, 50);
            this.numericUpDownToneGain.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownToneGain.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownToneGain.Name = "numericUpDownToneGain";
            this.numericUpDownToneGain.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownToneGain.TabIndex = 4;
            this.numericUpDownToneGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelToneGain
            // 
            this.labelToneGain.AutoEllipsis = true;
            this.labelToneGain.Location = new System.Drawing.Point(12, 50);
            this.labelToneGain.Name = "labelToneGain";
            this.labelToneGain.Size = new System.Drawing.Size(94, 16);
            this.labelToneGain.TabIndex = 3;
            this.labelToneGain.Text = "Tone Gain:";
            // 
            // nupMPhoneGain
            // 
            this.nupMPhoneGain.CausesValidation = false;
            this.nupMPhoneGain.Location = new System.Drawing.Point(120, 6);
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
            this.lblMPhoneGain.Location = new System.Drawing.Point(11, 6);
            this.lblMPhoneGain.Name = "lblMPhoneGain";
            this.lblMPhoneGain.Size = new System.Drawing.Size(94, 16);
            this.lblMPhoneGain.TabIndex = 0;
            this.lblMPhoneGain.Text = "Microphone Gain :";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnOK);
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Location = new System.Drawing.Point(6, 1001);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(312, 37);
            this.pnlButton.TabIndex = 4;
            // 
            // tbModType
            // 
            this.tbModType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbModType.CausesValidation = false;
            this.tbModType.Location = new System.Drawing.Point(125, 34);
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
            this.pnlKeyPadSite.Location = new System.Drawing.Point(242, 564);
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
            this.tvKeyPadSite.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvKeyPadSite_BeforeCheck);
            this.tvKeyPadSite.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvKeyPadSite_AfterCheck);
            // 
            // lblNoOfMod
            // 
            this.lblNoOfMod.AutoEllipsis = true;
            this.lblNoOfMod.Location = new System.Drawing.Point(8, 58);
            this.lblNoOfMod.Name = "lblNoOfMod";
            this.lblNoOfMod.Size = new System.Drawing.Size(101, 21);
            this.lblNoOfMod.TabIndex = 0;
            this.lblNoOfMod.Text = "Quantity :";
            this.lblNoOfMod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoOfMod.Visible = false;
            // 
            // tbModID
            // 
            this.tbModID.Location = new System.Drawing.Point(125, 7);
            this.tbModID.Name = "tbModID";
            this.tbModID.Size = new System.Drawing.Size(74, 20);
            this.tbModID.TabIndex = 1;
            this.tbModID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbModID_KeyPress);
            // 
            // tbNoOfMod
            // 
            this.tbNoOfMod.Location = new System.Drawing.Point(125, 58);
            this.tbNoOfMod.Name = "tbNoOfMod";
            this.tbNoOfMod.Size = new System.Drawing.Size(60, 20);
            this.tbNoOfMod.TabIndex = 2;
            this.tbNoOfMod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbModID_KeyPress);
            // 
            // device7800Edit
            // 
            this.device7800Edit.Location = new System.Drawing.Point(6, 849);
            this.device7800Edit.Name = "device7800Edit";
            this.device7800Edit.Size = new System.Drawing.Size(312, 146);
            this.device7800Edit.TabIndex = 5;
            // 
            // frmEditModule
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(325, 1038);
            this.Controls.Add(this.device7800Edit);
            this.Controls.Add(this.tbNoOfMod);
            this.Controls.Add(this.tbModID);
            this.Controls.Add(this.lblNoOfMod);
            this.Controls.Add(this.pnlKeyPadSite);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlVCMRM);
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
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Module";
            this.Load += new System.EventHandler(this.frmEditModule_Load);
            this.pnlPrinterSetting.ResumeLayout(false);
            this.gbSerialPortOptions.ResumeLayout(false);
            this.gbPrinterPortSel.ResumeLayout(false);
            this.gbModConfiguration.ResumeLayout(false);
            this.gbSLCWiring.ResumeLayout(false);
            this.pnlVCMRM.ResumeLayout(false);
            this.pnlVCMRM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAuxInput)).EndInit();
            this.groupBoxPriority.ResumeLayout(false);
            this.groupBoxPriority.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDMRGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToneGain)).EndInit();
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
        private System.Windows.Forms.Panel pnlVCMRM;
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
        private System.Windows.Forms.ComboBox comboBoxKeypads;
        private System.Windows.Forms.Label labelAssociatedKeypad;
        private System.Windows.Forms.NumericUpDown numericUpDownDMRGain;
        private System.Windows.Forms.Label labelDMRGain;
        private System.Windows.Forms.NumericUpDown numericUpDownToneGain;
        private System.Windows.Forms.Label labelToneGain;
        private System.Windows.Forms.TextBox textBoxLocName;
        private System.Windows.Forms.Label labelLocName;
        private System.Windows.Forms.TreeView treeViewPrinterSites;
        private System.Windows.Forms.GroupBox groupBoxPriority;
        private System.Windows.Forms.RadioButton radioButtonHighPriority;
        private System.Windows.Forms.RadioButton radioButtonNormalPriority;
        private System.Windows.Forms.RadioButton radioButtonLowPriority;
        private System.Windows.Forms.NumericUpDown numericUpDownAuxInput;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSwitchExpandersInstalled;
        private System.Windows.Forms.ComboBox comboBoxSwitchExpandersInstalled;
        private SyreLix.Ui.v5.Dialogs.Edit_Module_User_Controls.Device7800Edit device7800Edit;
        private System.Windows.Forms.ComboBox comboBoxMicrophoneType;
        private System.Windows.Forms.Label labelMicrophoneType;
    }
}
