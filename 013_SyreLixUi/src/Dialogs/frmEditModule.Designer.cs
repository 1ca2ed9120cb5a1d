namespace SyreLix.Ui.Dialogs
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
            this.checkBoxPort2 = new System.Windows.Forms.CheckBox();
            this.checkBoxPort1 = new System.Windows.Forms.CheckBox();
            this.buttonSwitchSetup = new System.Windows.Forms.Button();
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
            this.cmbModuleType = new System.Windows.Forms.ComboBox();
            this.device7800Edit = new SyreLix.Ui.Dialogs.Edit_Module_User_Controls.Device7800Edit();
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
            this.lblModID.Location = new System.Drawing.Point(12, 9);
            this.lblModID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModID.Name = "lblModID";
            this.lblModID.Size = new System.Drawing.Size(152, 32);
            this.lblModID.TabIndex = 0;
            this.lblModID.Text = "Module ID :";
            this.lblModID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModType
            // 
            this.lblModType.AutoEllipsis = true;
            this.lblModType.Location = new System.Drawing.Point(12, 49);
            this.lblModType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModType.Name = "lblModType";
            this.lblModType.Size = new System.Drawing.Size(152, 28);
            this.lblModType.TabIndex = 0;
            this.lblModType.Text = "Module Type :";
            this.lblModType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModName
            // 
            this.lblModName.AutoEllipsis = true;
            this.lblModName.Location = new System.Drawing.Point(12, 91);
            this.lblModName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModName.Name = "lblModName";
            this.lblModName.Size = new System.Drawing.Size(150, 29);
            this.lblModName.TabIndex = 3;
            this.lblModName.Text = "Module Name :";
            this.lblModName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbModName
            // 
            this.tbModName.CausesValidation = false;
            this.tbModName.Location = new System.Drawing.Point(188, 89);
            this.tbModName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbModName.Multiline = true;
            this.tbModName.Name = "tbModName";
            this.tbModName.Size = new System.Drawing.Size(292, 33);
            this.tbModName.TabIndex = 2;
            this.tbModName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbModName_KeyPress);
            // 
            // pnlPrinterSetting
            // 
            this.pnlPrinterSetting.Controls.Add(this.treeViewPrinterSites);
            this.pnlPrinterSetting.Controls.Add(this.cbEnableEventLogging);
            this.pnlPrinterSetting.Controls.Add(this.gbSerialPortOptions);
            this.pnlPrinterSetting.Controls.Add(this.gbPrinterPortSel);
            this.pnlPrinterSetting.Controls.Add(this.cbSuperviseParallelPort);
            this.pnlPrinterSetting.Location = new System.Drawing.Point(9, 138);
            this.pnlPrinterSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlPrinterSetting.Name = "pnlPrinterSetting";
            this.pnlPrinterSetting.Size = new System.Drawing.Size(420, 714);
            this.pnlPrinterSetting.TabIndex = 3;
            // 
            // treeViewPrinterSites
            // 
            this.treeViewPrinterSites.CheckBoxes = true;
            this.treeViewPrinterSites.Enabled = false;
            this.treeViewPrinterSites.HotTracking = true;
            this.treeViewPrinterSites.Location = new System.Drawing.Point(8, 91);
            this.treeViewPrinterSites.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.treeViewPrinterSites.Name = "treeViewPrinterSites";
            this.treeViewPrinterSites.Size = new System.Drawing.Size(392, 315);
            this.treeViewPrinterSites.TabIndex = 5;
            this.treeViewPrinterSites.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewPrinterSites_AfterCheck);
            // 
            // cbEnableEventLogging
            // 
            this.cbEnableEventLogging.AutoEllipsis = true;
            this.cbEnableEventLogging.CausesValidation = false;
            this.cbEnableEventLogging.Location = new System.Drawing.Point(4, 45);
            this.cbEnableEventLogging.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbEnableEventLogging.Name = "cbEnableEventLogging";
            this.cbEnableEventLogging.Size = new System.Drawing.Size(236, 37);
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
            this.gbSerialPortOptions.Location = new System.Drawing.Point(8, 522);
            this.gbSerialPortOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSerialPortOptions.Name = "gbSerialPortOptions";
            this.gbSerialPortOptions.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSerialPortOptions.Size = new System.Drawing.Size(394, 186);
            this.gbSerialPortOptions.TabIndex = 4;
            this.gbSerialPortOptions.TabStop = false;
            this.gbSerialPortOptions.Text = "Serial Port Options";
            // 
            // cboParity
            // 
            this.cboParity.CausesValidation = false;
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Location = new System.Drawing.Point(234, 146);
            this.cboParity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(136, 28);
            this.cboParity.TabIndex = 4;
            // 
            // cboStopBits
            // 
            this.cboStopBits.CausesValidation = false;
            this.cboStopBits.FormattingEnabled = true;
            this.cboStopBits.Location = new System.Drawing.Point(234, 105);
            this.cboStopBits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(136, 28);
            this.cboStopBits.TabIndex = 3;
            // 
            // cboDataBits
            // 
            this.cboDataBits.CausesValidation = false;
            this.cboDataBits.FormattingEnabled = true;
            this.cboDataBits.Location = new System.Drawing.Point(234, 65);
            this.cboDataBits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboDataBits.Name = "cboDataBits";
            this.cboDataBits.Size = new System.Drawing.Size(136, 28);
            this.cboDataBits.TabIndex = 2;
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.CausesValidation = false;
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.Location = new System.Drawing.Point(234, 25);
            this.cboBaudRate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(136, 28);
            this.cboBaudRate.TabIndex = 1;
            // 
            // lblParity
            // 
            this.lblParity.AutoEllipsis = true;
            this.lblParity.Location = new System.Drawing.Point(15, 143);
            this.lblParity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(195, 35);
            this.lblParity.TabIndex = 0;
            this.lblParity.Text = "Parity";
            this.lblParity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoEllipsis = true;
            this.lblStopBits.Location = new System.Drawing.Point(15, 105);
            this.lblStopBits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(195, 35);
            this.lblStopBits.TabIndex = 0;
            this.lblStopBits.Text = "Stop Bits";
            this.lblStopBits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoEllipsis = true;
            this.lblDataBits.Location = new System.Drawing.Point(15, 62);
            this.lblDataBits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(195, 35);
            this.lblDataBits.TabIndex = 0;
            this.lblDataBits.Text = "Data Bits :";
            this.lblDataBits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoEllipsis = true;
            this.lblBaudRate.Location = new System.Drawing.Point(15, 22);
            this.lblBaudRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(171, 35);
            this.lblBaudRate.TabIndex = 0;
            this.lblBaudRate.Text = "Baud Rate:";
            this.lblBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbPrinterPortSel
            // 
            this.gbPrinterPortSel.Controls.Add(this.rdbSerialPort);
            this.gbPrinterPortSel.Controls.Add(this.rdbParallelPort);
            this.gbPrinterPortSel.Location = new System.Drawing.Point(8, 417);
            this.gbPrinterPortSel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbPrinterPortSel.Name = "gbPrinterPortSel";
            this.gbPrinterPortSel.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbPrinterPortSel.Size = new System.Drawing.Size(398, 98);
            this.gbPrinterPortSel.TabIndex = 3;
            this.gbPrinterPortSel.TabStop = false;
            this.gbPrinterPortSel.Text = "Printer Port Selection";
            // 
            // rdbSerialPort
            // 
            this.rdbSerialPort.AutoEllipsis = true;
            this.rdbSerialPort.CausesValidation = false;
            this.rdbSerialPort.Location = new System.Drawing.Point(14, 63);
            this.rdbSerialPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbSerialPort.Name = "rdbSerialPort";
            this.rdbSerialPort.Size = new System.Drawing.Size(308, 26);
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
            this.rdbParallelPort.Location = new System.Drawing.Point(14, 29);
            this.rdbParallelPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbParallelPort.Name = "rdbParallelPort";
            this.rdbParallelPort.Size = new System.Drawing.Size(278, 25);
            this.rdbParallelPort.TabIndex = 1;
            this.rdbParallelPort.TabStop = true;
            this.rdbParallelPort.Text = "Parallel Port";
            this.rdbParallelPort.UseVisualStyleBackColor = true;
            // 
            // cbSuperviseParallelPort
            // 
            this.cbSuperviseParallelPort.AutoEllipsis = true;
            this.cbSuperviseParallelPort.CausesValidation = false;
            this.cbSuperviseParallelPort.Location = new System.Drawing.Point(4, 9);
            this.cbSuperviseParallelPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSuperviseParallelPort.Name = "cbSuperviseParallelPort";
            this.cbSuperviseParallelPort.Size = new System.Drawing.Size(264, 37);
            this.cbSuperviseParallelPort.TabIndex = 1;
            this.cbSuperviseParallelPort.Text = "Supervise Parallel/Serial Port";
            this.cbSuperviseParallelPort.UseVisualStyleBackColor = true;
            // 
            // gbModConfiguration
            // 
            this.gbModConfiguration.Controls.Add(this.gbSLCWiring);
            this.gbModConfiguration.Location = new System.Drawing.Point(9, 862);
            this.gbModConfiguration.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbModConfiguration.Name = "gbModConfiguration";
            this.gbModConfiguration.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbModConfiguration.Size = new System.Drawing.Size(333, 145);
            this.gbModConfiguration.TabIndex = 3;
            this.gbModConfiguration.TabStop = false;
            this.gbModConfiguration.Text = "Module Configuration";
            // 
            // gbSLCWiring
            // 
            this.gbSLCWiring.Controls.Add(this.rdbClassB);
            this.gbSLCWiring.Controls.Add(this.rdbClassA);
            this.gbSLCWiring.Location = new System.Drawing.Point(9, 25);
            this.gbSLCWiring.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSLCWiring.Name = "gbSLCWiring";
            this.gbSLCWiring.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSLCWiring.Size = new System.Drawing.Size(290, 109);
            this.gbSLCWiring.TabIndex = 1;
            this.gbSLCWiring.TabStop = false;
            this.gbSLCWiring.Text = "SLC Wiring";
            // 
            // rdbClassB
            // 
            this.rdbClassB.AutoEllipsis = true;
            this.rdbClassB.CausesValidation = false;
            this.rdbClassB.Location = new System.Drawing.Point(12, 62);
            this.rdbClassB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbClassB.Name = "rdbClassB";
            this.rdbClassB.Size = new System.Drawing.Size(243, 37);
            this.rdbClassB.TabIndex = 2;
            this.rdbClassB.TabStop = true;
            this.rdbClassB.Text = "Class B";
            this.rdbClassB.UseVisualStyleBackColor = true;
            // 
            // rdbClassA
            // 
            this.rdbClassA.AutoEllipsis = true;
            this.rdbClassA.CausesValidation = false;
            this.rdbClassA.Location = new System.Drawing.Point(12, 23);
            this.rdbClassA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbClassA.Name = "rdbClassA";
            this.rdbClassA.Size = new System.Drawing.Size(243, 37);
            this.rdbClassA.TabIndex = 1;
            this.rdbClassA.TabStop = true;
            this.rdbClassA.Text = "Class A";
            this.rdbClassA.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.Location = new System.Drawing.Point(122, 11);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 35);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.Location = new System.Drawing.Point(240, 11);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlVCMRM
            // 
            this.pnlVCMRM.Controls.Add(this.checkBoxPort2);
            this.pnlVCMRM.Controls.Add(this.checkBoxPort1);
            this.pnlVCMRM.Controls.Add(this.buttonSwitchSetup);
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
            this.pnlVCMRM.Location = new System.Drawing.Point(9, 1015);
            this.pnlVCMRM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlVCMRM.Name = "pnlVCMRM";
            this.pnlVCMRM.Size = new System.Drawing.Size(460, 512);
            this.pnlVCMRM.TabIndex = 3;
            // 
            // checkBoxPort2
            // 
            this.checkBoxPort2.AutoSize = true;
            this.checkBoxPort2.Location = new System.Drawing.Point(216, 435);
            this.checkBoxPort2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxPort2.Name = "checkBoxPort2";
            this.checkBoxPort2.Size = new System.Drawing.Size(119, 24);
            this.checkBoxPort2.TabIndex = 19;
            this.checkBoxPort2.Text = "Port 2 Used";
            this.checkBoxPort2.UseVisualStyleBackColor = true;
            // 
            // checkBoxPort1
            // 
            this.checkBoxPort1.AutoSize = true;
            this.checkBoxPort1.Location = new System.Drawing.Point(8, 435);
            this.checkBoxPort1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxPort1.Name = "checkBoxPort1";
            this.checkBoxPort1.Size = new System.Drawing.Size(119, 24);
            this.checkBoxPort1.TabIndex = 18;
            this.checkBoxPort1.Text = "Port 1 Used";
            this.checkBoxPort1.UseVisualStyleBackColor = true;
            // 
            // buttonSwitchSetup
            // 
            this.buttonSwitchSetup.Location = new System.Drawing.Point(8, 471);
            this.buttonSwitchSetup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonSwitchSetup.Name = "buttonSwitchSetup";
            this.buttonSwitchSetup.Size = new System.Drawing.Size(332, 35);
            this.buttonSwitchSetup.TabIndex = 17;
            this.buttonSwitchSetup.Text = "Switch Configuration";
            this.buttonSwitchSetup.UseVisualStyleBackColor = true;
            this.buttonSwitchSetup.Click += new System.EventHandler(this.buttonSwitchSetup_Click);
            // 
            // comboBoxMicrophoneType
            // 
            this.comboBoxMicrophoneType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMicrophoneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMicrophoneType.FormattingEnabled = true;
            this.comboBoxMicrophoneType.Location = new System.Drawing.Point(178, 229);
            this.comboBoxMicrophoneType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxMicrophoneType.Name = "comboBoxMicrophoneType";
            this.comboBoxMicrophoneType.Size = new System.Drawing.Size(268, 28);
            this.comboBoxMicrophoneType.TabIndex = 15;
            // 
            // labelMicrophoneType
            // 
            this.labelMicrophoneType.AutoEllipsis = true;
            this.labelMicrophoneType.Location = new System.Drawing.Point(16, 234);
            this.labelMicrophoneType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMicrophoneType.Name = "labelMicrophoneType";
            this.labelMicrophoneType.Size = new System.Drawing.Size(153, 25);
            this.labelMicrophoneType.TabIndex = 16;
            this.labelMicrophoneType.Text = "Microphone Type:";
            // 
            // comboBoxSwitchExpandersInstalled
            // 
            this.comboBoxSwitchExpandersInstalled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSwitchExpandersInstalled.FormattingEnabled = true;
            this.comboBoxSwitchExpandersInstalled.Location = new System.Drawing.Point(224, 149);
            this.comboBoxSwitchExpandersInstalled.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxSwitchExpandersInstalled.Name = "comboBoxSwitchExpandersInstalled";
            this.comboBoxSwitchExpandersInstalled.Size = new System.Drawing.Size(108, 28);
            this.comboBoxSwitchExpandersInstalled.TabIndex = 5;
            // 
            // labelSwitchExpandersInstalled
            // 
            this.labelSwitchExpandersInstalled.AutoEllipsis = true;
            this.labelSwitchExpandersInstalled.Location = new System.Drawing.Point(16, 154);
            this.labelSwitchExpandersInstalled.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSwitchExpandersInstalled.Name = "labelSwitchExpandersInstalled";
            this.labelSwitchExpandersInstalled.Size = new System.Drawing.Size(218, 25);
            this.labelSwitchExpandersInstalled.TabIndex = 14;
            this.labelSwitchExpandersInstalled.Text = "Switch Expanders Installed:";
            // 
            // numericUpDownAuxInput
            // 
            this.numericUpDownAuxInput.CausesValidation = false;
            this.numericUpDownAuxInput.Location = new System.Drawing.Point(166, 43);
            this.numericUpDownAuxInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.numericUpDownAuxInput.Size = new System.Drawing.Size(63, 26);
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
            this.label1.Location = new System.Drawing.Point(18, 43);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 25);
            this.label1.TabIndex = 12;
            this.label1.Text = "Aux Input Gain:";
            // 
            // groupBoxPriority
            // 
            this.groupBoxPriority.Controls.Add(this.radioButtonHighPriority);
            this.groupBoxPriority.Controls.Add(this.radioButtonNormalPriority);
            this.groupBoxPriority.Controls.Add(this.radioButtonLowPriority);
            this.groupBoxPriority.Location = new System.Drawing.Point(8, 363);
            this.groupBoxPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxPriority.Name = "groupBoxPriority";
            this.groupBoxPriority.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxPriority.Size = new System.Drawing.Size(332, 60);
            this.groupBoxPriority.TabIndex = 11;
            this.groupBoxPriority.TabStop = false;
            this.groupBoxPriority.Text = "Priority";
            // 
            // radioButtonHighPriority
            // 
            this.radioButtonHighPriority.AutoSize = true;
            this.radioButtonHighPriority.Location = new System.Drawing.Point(208, 25);
            this.radioButtonHighPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButtonHighPriority.Name = "radioButtonHighPriority";
            this.radioButtonHighPriority.Size = new System.Drawing.Size(67, 24);
            this.radioButtonHighPriority.TabIndex = 2;
            this.radioButtonHighPriority.TabStop = true;
            this.radioButtonHighPriority.Text = "High";
            this.radioButtonHighPriority.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormalPriority
            // 
            this.radioButtonNormalPriority.AutoSize = true;
            this.radioButtonNormalPriority.Location = new System.Drawing.Point(112, 25);
            this.radioButtonNormalPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButtonNormalPriority.Name = "radioButtonNormalPriority";
            this.radioButtonNormalPriority.Size = new System.Drawing.Size(84, 24);
            this.radioButtonNormalPriority.TabIndex = 1;
            this.radioButtonNormalPriority.TabStop = true;
            this.radioButtonNormalPriority.Text = "Normal";
            this.radioButtonNormalPriority.UseVisualStyleBackColor = true;
            // 
            // radioButtonLowPriority
            // 
            this.radioButtonLowPriority.AutoSize = true;
            this.radioButtonLowPriority.Location = new System.Drawing.Point(36, 25);
            this.radioButtonLowPriority.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButtonLowPriority.Name = "radioButtonLowPriority";
            this.radioButtonLowPriority.Size = new System.Drawing.Size(63, 24);
            this.radioButtonLowPriority.TabIndex = 0;
            this.radioButtonLowPriority.TabStop = true;
            this.radioButtonLowPriority.Text = "Low";
            this.radioButtonLowPriority.UseVisualStyleBackColor = true;
            // 
            // textBoxLocName
            // 
            this.textBoxLocName.Location = new System.Drawing.Point(122, 272);
            this.textBoxLocName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxLocName.MaxLength = 40;
            this.textBoxLocName.Multiline = true;
            this.textBoxLocName.Name = "textBoxLocName";
            this.textBoxLocName.Size = new System.Drawing.Size(325, 79);
            this.textBoxLocName.TabIndex = 9;
            // 
            // labelLocName
            // 
            this.labelLocName.AutoEllipsis = true;
            this.labelLocName.Location = new System.Drawing.Point(16, 277);
            this.labelLocName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLocName.Name = "labelLocName";
            this.labelLocName.Size = new System.Drawing.Size(158, 25);
            this.labelLocName.TabIndex = 8;
            this.labelLocName.Text = "LOC Name:";
            // 
            // comboBoxKeypads
            // 
            this.comboBoxKeypads.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxKeypads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKeypads.FormattingEnabled = true;
            this.comboBoxKeypads.Location = new System.Drawing.Point(178, 188);
            this.comboBoxKeypads.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxKeypads.Name = "comboBoxKeypads";
            this.comboBoxKeypads.Size = new System.Drawing.Size(268, 28);
            this.comboBoxKeypads.TabIndex = 5;
            // 
            // labelAssociatedKeypad
            // 
            this.labelAssociatedKeypad.AutoEllipsis = true;
            this.labelAssociatedKeypad.Location = new System.Drawing.Point(16, 192);
            this.labelAssociatedKeypad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAssociatedKeypad.Name = "labelAssociatedKeypad";
            this.labelAssociatedKeypad.Size = new System.Drawing.Size(153, 25);
            this.labelAssociatedKeypad.TabIndex = 7;
            this.labelAssociatedKeypad.Text = "Associated Keypad:";
            // 
            // numericUpDownDMRGain
            // 
            this.numericUpDownDMRGain.CausesValidation = false;
            this.numericUpDownDMRGain.Location = new System.Drawing.Point(166, 112);
            this.numericUpDownDMRGain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.numericUpDownDMRGain.Size = new System.Drawing.Size(63, 26);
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
            this.labelDMRGain.Location = new System.Drawing.Point(18, 112);
            this.labelDMRGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDMRGain.Name = "labelDMRGain";
            this.labelDMRGain.Size = new System.Drawing.Size(141, 25);
            this.labelDMRGain.TabIndex = 5;
            this.labelDMRGain.Text = "Message Gain:";
            // 
            // numericUpDownToneGain
            // 
            this.numericUpDownToneGain.CausesValidation = false;
            this.numericUpDownToneGain.Location = new System.Drawing.Point(166, 77);
            this.numericUpDownToneGain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.numericUpDownToneGain.Size = new System.Drawing.Size(63, 26);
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
            this.labelToneGain.Location = new System.Drawing.Point(18, 77);
            this.labelToneGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelToneGain.Name = "labelToneGain";
            this.labelToneGain.Size = new System.Drawing.Size(141, 25);
            this.labelToneGain.TabIndex = 3;
            this.labelToneGain.Text = "Tone Gain:";
            // 
            // nupMPhoneGain
            // 
            this.nupMPhoneGain.CausesValidation = false;
            this.nupMPhoneGain.Location = new System.Drawing.Point(166, 9);
            this.nupMPhoneGain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.nupMPhoneGain.Size = new System.Drawing.Size(63, 26);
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
            this.lblMPhoneGain.Location = new System.Drawing.Point(16, 9);
            this.lblMPhoneGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMPhoneGain.Name = "lblMPhoneGain";
            this.lblMPhoneGain.Size = new System.Drawing.Size(141, 25);
            this.lblMPhoneGain.TabIndex = 0;
            this.lblMPhoneGain.Text = "Microphone Gain :";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnOK);
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Location = new System.Drawing.Point(9, 1540);
            this.pnlButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(468, 57);
            this.pnlButton.TabIndex = 4;
            // 
            // tbModType
            // 
            this.tbModType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbModType.CausesValidation = false;
            this.tbModType.Location = new System.Drawing.Point(188, 52);
            this.tbModType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbModType.Name = "tbModType";
            this.tbModType.ReadOnly = true;
            this.tbModType.Size = new System.Drawing.Size(375, 19);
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
            this.pnlKeyPadSite.Location = new System.Drawing.Point(363, 868);
            this.pnlKeyPadSite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlKeyPadSite.Name = "pnlKeyPadSite";
            this.pnlKeyPadSite.Size = new System.Drawing.Size(348, 355);
            this.pnlKeyPadSite.TabIndex = 3;
            // 
            // tvKeyPadSite
            // 
            this.tvKeyPadSite.CheckBoxes = true;
            this.tvKeyPadSite.HotTracking = true;
            this.tvKeyPadSite.Location = new System.Drawing.Point(15, 9);
            this.tvKeyPadSite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvKeyPadSite.Name = "tvKeyPadSite";
            this.tvKeyPadSite.Size = new System.Drawing.Size(308, 332);
            this.tvKeyPadSite.TabIndex = 1;
            this.tvKeyPadSite.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvKeyPadSite_BeforeCheck);
            this.tvKeyPadSite.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvKeyPadSite_AfterCheck);
            // 
            // lblNoOfMod
            // 
            this.lblNoOfMod.AutoEllipsis = true;
            this.lblNoOfMod.Location = new System.Drawing.Point(12, 89);
            this.lblNoOfMod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNoOfMod.Name = "lblNoOfMod";
            this.lblNoOfMod.Size = new System.Drawing.Size(152, 32);
            this.lblNoOfMod.TabIndex = 0;
            this.lblNoOfMod.Text = "Quantity :";
            this.lblNoOfMod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoOfMod.Visible = false;
            // 
            // tbModID
            // 
            this.tbModID.Location = new System.Drawing.Point(188, 11);
            this.tbModID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbModID.Name = "tbModID";
            this.tbModID.Size = new System.Drawing.Size(109, 26);
            this.tbModID.TabIndex = 1;
            this.tbModID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbModID_KeyPress);
            // 
            // tbNoOfMod
            // 
            this.tbNoOfMod.Location = new System.Drawing.Point(188, 89);
            this.tbNoOfMod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbNoOfMod.Name = "tbNoOfMod";
            this.tbNoOfMod.Size = new System.Drawing.Size(88, 26);
            this.tbNoOfMod.TabIndex = 2;
            this.tbNoOfMod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbModID_KeyPress);
            // 
            // cmbModuleType
            // 
            this.cmbModuleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModuleType.FormattingEnabled = true;
            this.cmbModuleType.Items.AddRange(new object[] {
            "Smaller Display",
            "New Larger Display"});
            this.cmbModuleType.Location = new System.Drawing.Point(188, 49);
            this.cmbModuleType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbModuleType.Name = "cmbModuleType";
            this.cmbModuleType.Size = new System.Drawing.Size(180, 28);
            this.cmbModuleType.TabIndex = 6;
            this.cmbModuleType.Visible = false;
            // 
            // device7800Edit
            // 
            this.device7800Edit.Location = new System.Drawing.Point(9, 1306);
            this.device7800Edit.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.device7800Edit.Name = "device7800Edit";
            this.device7800Edit.Size = new System.Drawing.Size(468, 225);
            this.device7800Edit.TabIndex = 5;
            // 
            // frmEditModule
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 1072);
            this.Controls.Add(this.cmbModuleType);
            this.Controls.Add(this.pnlVCMRM);
            this.Controls.Add(this.device7800Edit);
            this.Controls.Add(this.tbNoOfMod);
            this.Controls.Add(this.tbModID);
            this.Controls.Add(this.lblNoOfMod);
            this.Controls.Add(this.pnlKeyPadSite);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.tbModType);
            this.Controls.Add(this.gbModConfiguration);
            this.Controls.Add(this.pnlPrinterSetting);
            this.Controls.Add(this.tbModName);
            this.Controls.Add(this.lblModName);
            this.Controls.Add(this.lblModType);
            this.Controls.Add(this.lblModID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditModule";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit SBUS Module...";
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
        private SyreLix.Ui.Dialogs.Edit_Module_User_Controls.Device7800Edit device7800Edit;
        private System.Windows.Forms.ComboBox comboBoxMicrophoneType;
        private System.Windows.Forms.Label labelMicrophoneType;
        private System.Windows.Forms.Button buttonSwitchSetup;
        private System.Windows.Forms.CheckBox checkBoxPort2;
        private System.Windows.Forms.CheckBox checkBoxPort1;
        private System.Windows.Forms.ComboBox cmbModuleType;
    }
}
