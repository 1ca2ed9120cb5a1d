namespace SyreLix.Ui.Dialogs
{
    partial class PointType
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
            this.rdbAPTUnused = new System.Windows.Forms.RadioButton();
            this.rdbAPTDetector = new System.Windows.Forms.RadioButton();
            this.rdbAPT2WireDetModule = new System.Windows.Forms.RadioButton();
            this.rdbAPTSupDetector = new System.Windows.Forms.RadioButton();
            this.rdbAPTLEDMod = new System.Windows.Forms.RadioButton();
            this.cboAPTDetectorTypes = new System.Windows.Forms.ComboBox();
            this.cboAPTNACModuleTypes = new System.Windows.Forms.ComboBox();
            this.cbAPTDetLatching = new System.Windows.Forms.CheckBox();
            this.lblAccesoryBase = new System.Windows.Forms.Label();
            this.cboAPTRelayModuleTypes = new System.Windows.Forms.ComboBox();
            this.cboAPTAccessoryBaseTypes = new System.Windows.Forms.ComboBox();
            this.rdbAPTContactIP = new System.Windows.Forms.RadioButton();
            this.cboAPTContactIPTypes = new System.Windows.Forms.ComboBox();
            this.rdbAPTRelayModule = new System.Windows.Forms.RadioButton();
            this.rdbAPTNACModule = new System.Windows.Forms.RadioButton();
            this.grpCPTDetIP = new System.Windows.Forms.GroupBox();
            this.checkBoxDetectorLatching = new System.Windows.Forms.CheckBox();
            this.cboCPTDetIPTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTDetIPClassA = new System.Windows.Forms.RadioButton();
            this.rdbCPTDetIPClassB = new System.Windows.Forms.RadioButton();
            this.gbDPTContactIP = new System.Windows.Forms.GroupBox();
            this.cboCPTContactInputECSEvt = new System.Windows.Forms.ComboBox();
            this.lblECSEvt = new System.Windows.Forms.Label();
            this.cbCPTContactIPLatching = new System.Windows.Forms.CheckBox();
            this.rdbCPTContactIPClassA = new System.Windows.Forms.RadioButton();
            this.rdbCPTContactIPClassB = new System.Windows.Forms.RadioButton();
            this.cboCPTContactInputTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTAuxPower = new System.Windows.Forms.RadioButton();
            this.cboCPTAuxPowerTypes = new System.Windows.Forms.ComboBox();
            this.cboCPTBuiltInRelayTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTUnused = new System.Windows.Forms.RadioButton();
            this.rdbCPTBuiltInRelay = new System.Windows.Forms.RadioButton();
            this.gbNotificationOP = new System.Windows.Forms.GroupBox();
            this.cbSupervised = new System.Windows.Forms.CheckBox();
            this.rdbCPTNotifiOPClassA = new System.Windows.Forms.RadioButton();
            this.cboCPTNotificationTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTNotifiOPClassB = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbBlockSelOpts = new System.Windows.Forms.GroupBox();
            this.rdbOnlyConvPoints = new System.Windows.Forms.RadioButton();
            this.lblApplySettings = new System.Windows.Forms.Label();
            this.rdbAllSelPoints = new System.Windows.Forms.RadioButton();
            this.rdbOnlyAddrPoints = new System.Windows.Forms.RadioButton();
            this.tabPoints = new System.Windows.Forms.TabControl();
            this.tbAPTPoints = new System.Windows.Forms.TabPage();
            this.gbAPT = new System.Windows.Forms.Panel();
            this.gbSensor = new System.Windows.Forms.GroupBox();
            this.rdbAPTCOONLYDetector = new System.Windows.Forms.RadioButton();
            this.rdbAPTPHOTOCODetector = new System.Windows.Forms.RadioButton();
            this.lblDetectorTypes = new System.Windows.Forms.Label();
            this.rdbAPTCOFIREDetector = new System.Windows.Forms.RadioButton();
            this.gbModule = new System.Windows.Forms.GroupBox();
            this.radioButtonWirelessGateway = new System.Windows.Forms.RadioButton();
            this.lblAPTECSEvt = new System.Windows.Forms.Label();
            this.cboAPTContactInputECSEvt = new System.Windows.Forms.ComboBox();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.chkWirelessDevice = new System.Windows.Forms.CheckBox();
            this.tbCPTPoints = new System.Windows.Forms.TabPage();
            this.gbCPT = new System.Windows.Forms.Panel();
            this.grpCPTDetIP.SuspendLayout();
            this.gbDPTContactIP.SuspendLayout();
            this.gbNotificationOP.SuspendLayout();
            this.gbBlockSelOpts.SuspendLayout();
            this.tabPoints.SuspendLayout();
            this.tbAPTPoints.SuspendLayout();
            this.gbAPT.SuspendLayout();
            this.gbSensor.SuspendLayout();
            this.gbModule.SuspendLayout();
            this.gbOptions.SuspendLayout();
            this.tbCPTPoints.SuspendLayout();
            this.gbCPT.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbAPTUnused
            // 
            this.rdbAPTUnused.AutoSize = true;
            this.rdbAPTUnused.Cursor = System.Windows.Forms.Cursors.Default;
            this.rdbAPTUnused.Location = new System.Drawing.Point(351, 18);
            this.rdbAPTUnused.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTUnused.Name = "rdbAPTUnused";
            this.rdbAPTUnused.Size = new System.Drawing.Size(62, 17);
            this.rdbAPTUnused.TabIndex = 14;
            this.rdbAPTUnused.TabStop = true;
            this.rdbAPTUnused.Text = "&Unused";
            this.rdbAPTUnused.UseVisualStyleBackColor = true;
            this.rdbAPTUnused.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            this.rdbAPTUnused.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTUnused_HelpRequested);
            // 
            // rdbAPTDetector
            // 
            this.rdbAPTDetector.AutoSize = true;
            this.rdbAPTDetector.Location = new System.Drawing.Point(16, 26);
            this.rdbAPTDetector.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTDetector.Name = "rdbAPTDetector";
            this.rdbAPTDetector.Size = new System.Drawing.Size(66, 17);
            this.rdbAPTDetector.TabIndex = 0;
            this.rdbAPTDetector.TabStop = true;
            this.rdbAPTDetector.Text = "&Detector";
            this.rdbAPTDetector.UseVisualStyleBackColor = true;
            this.rdbAPTDetector.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            this.rdbAPTDetector.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTDetector_HelpRequested);
            // 
            // rdbAPT2WireDetModule
            // 
            this.rdbAPT2WireDetModule.AutoSize = true;
            this.rdbAPT2WireDetModule.Location = new System.Drawing.Point(17, 146);
            this.rdbAPT2WireDetModule.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPT2WireDetModule.Name = "rdbAPT2WireDetModule";
            this.rdbAPT2WireDetModule.Size = new System.Drawing.Size(138, 17);
            this.rdbAPT2WireDetModule.TabIndex = 13;
            this.rdbAPT2WireDetModule.TabStop = true;
            this.rdbAPT2WireDetModule.Text = "&2 Wire Detector Module";
            this.rdbAPT2WireDetModule.UseVisualStyleBackColor = true;
            this.rdbAPT2WireDetModule.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            this.rdbAPT2WireDetModule.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPT2WireDetModule_HelpRequested);
            // 
            // rdbAPTSupDetector
            // 
            this.rdbAPTSupDetector.AutoSize = true;
            this.rdbAPTSupDetector.Location = new System.Drawing.Point(16, 55);
            this.rdbAPTSupDetector.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTSupDetector.Name = "rdbAPTSupDetector";
            this.rdbAPTSupDetector.Size = new System.Drawing.Size(124, 17);
            this.rdbAPTSupDetector.TabIndex = 1;
            this.rdbAPTSupDetector.TabStop = true;
            this.rdbAPTSupDetector.Text = "&Supervisory Detector";
            this.rdbAPTSupDetector.UseVisualStyleBackColor = true;
            this.rdbAPTSupDetector.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            this.rdbAPTSupDetector.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTSupDetector_HelpRequested);
            // 
            // rdbAPTLEDMod
            // 
            this.rdbAPTLEDMod.AutoSize = true;
            this.rdbAPTLEDMod.Location = new System.Drawing.Point(17, 208);
            this.rdbAPTLEDMod.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTLEDMod.Name = "rdbAPTLEDMod";
            this.rdbAPTLEDMod.Size = new System.Drawing.Size(84, 17);
            this.rdbAPTLEDMod.TabIndex = 12;
            this.rdbAPTLEDMod.TabStop = true;
            this.rdbAPTLEDMod.Text = "&LED Module";
            this.rdbAPTLEDMod.UseVisualStyleBackColor = true;
            this.rdbAPTLEDMod.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            // 
            // cboAPTDetectorTypes
            // 
            this.cboAPTDetectorTypes.DropDownHeight = 400;
            this.cboAPTDetectorTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTDetectorTypes.Enabled = false;
            this.cboAPTDetectorTypes.FormattingEnabled = true;
            this.cboAPTDetectorTypes.IntegralHeight = false;
            this.cboAPTDetectorTypes.Items.AddRange(new object[] {
            "Supervisory Photo Duct",
            "Supervisory Ion Duct"});
            this.cboAPTDetectorTypes.Location = new System.Drawing.Point(106, 173);
            this.cboAPTDetectorTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTDetectorTypes.Name = "cboAPTDetectorTypes";
            this.cboAPTDetectorTypes.Size = new System.Drawing.Size(174, 21);
            this.cboAPTDetectorTypes.TabIndex = 2;
            this.cboAPTDetectorTypes.SelectedValueChanged += new System.EventHandler(this.cboAPTDetectorTypes_SelectedValueChanged);
            this.cboAPTDetectorTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTDetectorTypes_HelpRequested);
            // 
            // cboAPTNACModuleTypes
            // 
            this.cboAPTNACModuleTypes.DropDownHeight = 400;
            this.cboAPTNACModuleTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTNACModuleTypes.Enabled = false;
            this.cboAPTNACModuleTypes.FormattingEnabled = true;
            this.cboAPTNACModuleTypes.IntegralHeight = false;
            this.cboAPTNACModuleTypes.Items.AddRange(new object[] {
            "Output Point",
            "Aux Constant",
            "Aux Resettable",
            "Aux Door Holder"});
            this.cboAPTNACModuleTypes.Location = new System.Drawing.Point(127, 113);
            this.cboAPTNACModuleTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTNACModuleTypes.Name = "cboAPTNACModuleTypes";
            this.cboAPTNACModuleTypes.Size = new System.Drawing.Size(174, 21);
            this.cboAPTNACModuleTypes.TabIndex = 11;
            this.cboAPTNACModuleTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTNACModuleTypes_HelpRequested);
            // 
            // cbAPTDetLatching
            // 
            this.cbAPTDetLatching.AutoSize = true;
            this.cbAPTDetLatching.Checked = true;
            this.cbAPTDetLatching.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAPTDetLatching.Enabled = false;
            this.cbAPTDetLatching.Location = new System.Drawing.Point(208, 18);
            this.cbAPTDetLatching.Margin = new System.Windows.Forms.Padding(0);
            this.cbAPTDetLatching.Name = "cbAPTDetLatching";
            this.cbAPTDetLatching.Size = new System.Drawing.Size(67, 17);
            this.cbAPTDetLatching.TabIndex = 3;
            this.cbAPTDetLatching.Text = "Latchin&g";
            this.cbAPTDetLatching.UseVisualStyleBackColor = true;
            // 
            // lblAccesoryBase
            // 
            this.lblAccesoryBase.AutoEllipsis = true;
            this.lblAccesoryBase.AutoSize = true;
            this.lblAccesoryBase.Location = new System.Drawing.Point(6, 204);
            this.lblAccesoryBase.Margin = new System.Windows.Forms.Padding(0);
            this.lblAccesoryBase.Name = "lblAccesoryBase";
            this.lblAccesoryBase.Size = new System.Drawing.Size(83, 13);
            this.lblAccesoryBase.TabIndex = 0;
            this.lblAccesoryBase.Text = "Accessory &Base";
            this.lblAccesoryBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccesoryBase.Click += new System.EventHandler(this.lblAccesoryBase_Click);
            // 
            // cboAPTRelayModuleTypes
            // 
            this.cboAPTRelayModuleTypes.DropDownHeight = 400;
            this.cboAPTRelayModuleTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTRelayModuleTypes.Enabled = false;
            this.cboAPTRelayModuleTypes.FormattingEnabled = true;
            this.cboAPTRelayModuleTypes.IntegralHeight = false;
            this.cboAPTRelayModuleTypes.Items.AddRange(new object[] {
            "Output Point",
            "Aux Resettable",
            "Aux Door Holder"});
            this.cboAPTRelayModuleTypes.Location = new System.Drawing.Point(127, 82);
            this.cboAPTRelayModuleTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTRelayModuleTypes.Name = "cboAPTRelayModuleTypes";
            this.cboAPTRelayModuleTypes.Size = new System.Drawing.Size(174, 21);
            this.cboAPTRelayModuleTypes.TabIndex = 9;
            this.cboAPTRelayModuleTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTRelayModuleTypes_HelpRequested);
            // 
            // cboAPTAccessoryBaseTypes
            // 
            this.cboAPTAccessoryBaseTypes.DropDownHeight = 400;
            this.cboAPTAccessoryBaseTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTAccessoryBaseTypes.Enabled = false;
            this.cboAPTAccessoryBaseTypes.FormattingEnabled = true;
            this.cboAPTAccessoryBaseTypes.IntegralHeight = false;
            this.cboAPTAccessoryBaseTypes.Items.AddRange(new object[] {
            "Duct Relay",
            "No Base"});
            this.cboAPTAccessoryBaseTypes.Location = new System.Drawing.Point(106, 204);
            this.cboAPTAccessoryBaseTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTAccessoryBaseTypes.Name = "cboAPTAccessoryBaseTypes";
            this.cboAPTAccessoryBaseTypes.Size = new System.Drawing.Size(174, 21);
            this.cboAPTAccessoryBaseTypes.TabIndex = 4;
            this.cboAPTAccessoryBaseTypes.SelectionChangeCommitted += new System.EventHandler(this.cboAPTAccessoryBaseTypes_SelectionChangeCommitted);
            this.cboAPTAccessoryBaseTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTAccessoryBaseTypes_HelpRequested);
            // 
            // rdbAPTContactIP
            // 
            this.rdbAPTContactIP.AutoSize = true;
            this.rdbAPTContactIP.Location = new System.Drawing.Point(17, 26);
            this.rdbAPTContactIP.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTContactIP.Name = "rdbAPTContactIP";
            this.rdbAPTContactIP.Size = new System.Drawing.Size(89, 17);
            this.rdbAPTContactIP.TabIndex = 5;
            this.rdbAPTContactIP.TabStop = true;
            this.rdbAPTContactIP.Text = "&Contact Input";
            this.rdbAPTContactIP.UseVisualStyleBackColor = true;
            this.rdbAPTContactIP.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            this.rdbAPTContactIP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTContactIP_HelpRequested);
            // 
            // cboAPTContactIPTypes
            // 
            this.cboAPTContactIPTypes.DropDownHeight = 212;
            this.cboAPTContactIPTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTContactIPTypes.Enabled = false;
            this.cboAPTContactIPTypes.FormattingEnabled = true;
            this.cboAPTContactIPTypes.IntegralHeight = false;
            this.cboAPTContactIPTypes.Items.AddRange(new object[] {
            "Supervisory",
            "Tamper",
            "Trouble Mon",
            "Water Flow",
            "Detector Input Sw. (Latching)",
            "P.A.S.  (Non -  Latching)",
            "Manual Pull (Latching)",
            "System Silence (Non - Latching)",
            "System Reset",
            "Zone Aux 1",
            "Zone Aux 2",
            "System Aux 1",
            "System Aux 2",
            "Fire Drill",
            "Manual Release Switch ",
            "Interlock Switch"});
            this.cboAPTContactIPTypes.Location = new System.Drawing.Point(127, 24);
            this.cboAPTContactIPTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTContactIPTypes.Name = "cboAPTContactIPTypes";
            this.cboAPTContactIPTypes.Size = new System.Drawing.Size(174, 21);
            this.cboAPTContactIPTypes.TabIndex = 6;
            this.cboAPTContactIPTypes.SelectedValueChanged += new System.EventHandler(this.APTContactInputTypes_SelectedValueChanged);
            this.cboAPTContactIPTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTContactIPTypes_HelpRequested);
            // 
            // rdbAPTRelayModule
            // 
            this.rdbAPTRelayModule.AutoSize = true;
            this.rdbAPTRelayModule.Location = new System.Drawing.Point(17, 84);
            this.rdbAPTRelayModule.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTRelayModule.Name = "rdbAPTRelayModule";
            this.rdbAPTRelayModule.Size = new System.Drawing.Size(90, 17);
            this.rdbAPTRelayModule.TabIndex = 8;
            this.rdbAPTRelayModule.TabStop = true;
            this.rdbAPTRelayModule.Text = "&Relay Module";
            this.rdbAPTRelayModule.UseVisualStyleBackColor = true;
            this.rdbAPTRelayModule.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            this.rdbAPTRelayModule.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTRelayModule_HelpRequested);
            // 
            // rdbAPTNACModule
            // 
            this.rdbAPTNACModule.AutoSize = true;
            this.rdbAPTNACModule.Location = new System.Drawing.Point(17, 115);
            this.rdbAPTNACModule.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTNACModule.Name = "rdbAPTNACModule";
            this.rdbAPTNACModule.Size = new System.Drawing.Size(85, 17);
            this.rdbAPTNACModule.TabIndex = 10;
            this.rdbAPTNACModule.TabStop = true;
            this.rdbAPTNACModule.Text = "&NAC Module";
            this.rdbAPTNACModule.UseVisualStyleBackColor = true;
            this.rdbAPTNACModule.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            this.rdbAPTNACModule.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTNACModule_HelpRequested);
            // 
            // grpCPTDetIP
            // 
            this.grpCPTDetIP.Controls.Add(this.checkBoxDetectorLatching);
            this.grpCPTDetIP.Controls.Add(this.cboCPTDetIPTypes);
            this.grpCPTDetIP.Controls.Add(this.rdbCPTDetIPClassA);
            this.grpCPTDetIP.Controls.Add(this.rdbCPTDetIPClassB);
            this.grpCPTDetIP.Location = new System.Drawing.Point(15, 18);
            this.grpCPTDetIP.Margin = new System.Windows.Forms.Padding(0);
            this.grpCPTDetIP.Name = "grpCPTDetIP";
            this.grpCPTDetIP.Padding = new System.Windows.Forms.Padding(0);
            this.grpCPTDetIP.Size = new System.Drawing.Size(307, 120);
            this.grpCPTDetIP.TabIndex = 1;
            this.grpCPTDetIP.TabStop = false;
            this.grpCPTDetIP.Text = "Detector Input";
            // 
            // checkBoxDetectorLatching
            // 
            this.checkBoxDetectorLatching.AutoSize = true;
            this.checkBoxDetectorLatching.Enabled = false;
            this.checkBoxDetectorLatching.Location = new System.Drawing.Point(32, 95);
            this.checkBoxDetectorLatching.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxDetectorLatching.Name = "checkBoxDetectorLatching";
            this.checkBoxDetectorLatching.Size = new System.Drawing.Size(67, 17);
            this.checkBoxDetectorLatching.TabIndex = 6;
            this.checkBoxDetectorLatching.Text = "Latching";
            this.checkBoxDetectorLatching.UseVisualStyleBackColor = true;
            // 
            // cboCPTDetIPTypes
            // 
            this.cboCPTDetIPTypes.DropDownHeight = 400;
            this.cboCPTDetIPTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTDetIPTypes.Enabled = false;
            this.cboCPTDetIPTypes.FormattingEnabled = true;
            this.cboCPTDetIPTypes.IntegralHeight = false;
            this.cboCPTDetIPTypes.Items.AddRange(new object[] {
            "2 Wire Detector",
            "4 Wire Detector"});
            this.cboCPTDetIPTypes.Location = new System.Drawing.Point(32, 70);
            this.cboCPTDetIPTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTDetIPTypes.Name = "cboCPTDetIPTypes";
            this.cboCPTDetIPTypes.Size = new System.Drawing.Size(262, 21);
            this.cboCPTDetIPTypes.TabIndex = 2;
            this.cboCPTDetIPTypes.SelectedIndexChanged += new System.EventHandler(this.cboCPTDetIPTypes_SelectedIndexChanged);
            // 
            // rdbCPTDetIPClassA
            // 
            this.rdbCPTDetIPClassA.AutoSize = true;
            this.rdbCPTDetIPClassA.Location = new System.Drawing.Point(12, 20);
            this.rdbCPTDetIPClassA.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTDetIPClassA.Name = "rdbCPTDetIPClassA";
            this.rdbCPTDetIPClassA.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTDetIPClassA.TabIndex = 0;
            this.rdbCPTDetIPClassA.TabStop = true;
            this.rdbCPTDetIPClassA.Text = "Class A Supervision";
            this.rdbCPTDetIPClassA.UseVisualStyleBackColor = true;
            this.rdbCPTDetIPClassA.CheckedChanged += new System.EventHandler(this.rdbCPTDetIPClassA_CheckedChanged);
            // 
            // rdbCPTDetIPClassB
            // 
            this.rdbCPTDetIPClassB.AutoSize = true;
            this.rdbCPTDetIPClassB.Location = new System.Drawing.Point(12, 45);
            this.rdbCPTDetIPClassB.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTDetIPClassB.Name = "rdbCPTDetIPClassB";
            this.rdbCPTDetIPClassB.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTDetIPClassB.TabIndex = 1;
            this.rdbCPTDetIPClassB.TabStop = true;
            this.rdbCPTDetIPClassB.Text = "Class B Supervision";
            this.rdbCPTDetIPClassB.UseVisualStyleBackColor = true;
            this.rdbCPTDetIPClassB.CheckedChanged += new System.EventHandler(this.rdbCPTDetIPClassB_CheckedChanged);
            // 
            // gbDPTContactIP
            // 
            this.gbDPTContactIP.Controls.Add(this.cboCPTContactInputECSEvt);
            this.gbDPTContactIP.Controls.Add(this.lblECSEvt);
            this.gbDPTContactIP.Controls.Add(this.cbCPTContactIPLatching);
            this.gbDPTContactIP.Controls.Add(this.rdbCPTContactIPClassA);
            this.gbDPTContactIP.Controls.Add(this.rdbCPTContactIPClassB);
            this.gbDPTContactIP.Controls.Add(this.cboCPTContactInputTypes);
            this.gbDPTContactIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDPTContactIP.Location = new System.Drawing.Point(14, 143);
            this.gbDPTContactIP.Margin = new System.Windows.Forms.Padding(0);
            this.gbDPTContactIP.Name = "gbDPTContactIP";
            this.gbDPTContactIP.Padding = new System.Windows.Forms.Padding(0);
            this.gbDPTContactIP.Size = new System.Drawing.Size(307, 151);
            this.gbDPTContactIP.TabIndex = 2;
            this.gbDPTContactIP.TabStop = false;
            this.gbDPTContactIP.Text = "Contact Input";
            // 
            // cboCPTContactInputECSEvt
            // 
            this.cboCPTContactInputECSEvt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTContactInputECSEvt.Enabled = false;
            this.cboCPTContactInputECSEvt.FormattingEnabled = true;
            this.cboCPTContactInputECSEvt.Location = new System.Drawing.Point(99, 118);
            this.cboCPTContactInputECSEvt.Name = "cboCPTContactInputECSEvt";
            this.cboCPTContactInputECSEvt.Size = new System.Drawing.Size(74, 21);
            this.cboCPTContactInputECSEvt.TabIndex = 5;
            // 
            // lblECSEvt
            // 
            this.lblECSEvt.AutoSize = true;
            this.lblECSEvt.Enabled = false;
            this.lblECSEvt.Location = new System.Drawing.Point(32, 122);
            this.lblECSEvt.Name = "lblECSEvt";
            this.lblECSEvt.Size = new System.Drawing.Size(62, 13);
            this.lblECSEvt.TabIndex = 4;
            this.lblECSEvt.Text = "ECS Event:\r\n";
            // 
            // cbCPTContactIPLatching
            // 
            this.cbCPTContactIPLatching.AutoSize = true;
            this.cbCPTContactIPLatching.Enabled = false;
            this.cbCPTContactIPLatching.Location = new System.Drawing.Point(32, 96);
            this.cbCPTContactIPLatching.Margin = new System.Windows.Forms.Padding(0);
            this.cbCPTContactIPLatching.Name = "cbCPTContactIPLatching";
            this.cbCPTContactIPLatching.Size = new System.Drawing.Size(67, 17);
            this.cbCPTContactIPLatching.TabIndex = 3;
            this.cbCPTContactIPLatching.Text = "Latching";
            this.cbCPTContactIPLatching.UseVisualStyleBackColor = true;
            // 
            // rdbCPTContactIPClassA
            // 
            this.rdbCPTContactIPClassA.AutoSize = true;
            this.rdbCPTContactIPClassA.Location = new System.Drawing.Point(12, 21);
            this.rdbCPTContactIPClassA.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTContactIPClassA.Name = "rdbCPTContactIPClassA";
            this.rdbCPTContactIPClassA.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTContactIPClassA.TabIndex = 0;
            this.rdbCPTContactIPClassA.TabStop = true;
            this.rdbCPTContactIPClassA.Text = "Class A Supervision";
            this.rdbCPTContactIPClassA.UseVisualStyleBackColor = true;
            this.rdbCPTContactIPClassA.CheckedChanged += new System.EventHandler(this.rdbCPTContactIPClassA_CheckedChanged);
            // 
            // rdbCPTContactIPClassB
            // 
            this.rdbCPTContactIPClassB.AutoSize = true;
            this.rdbCPTContactIPClassB.Location = new System.Drawing.Point(12, 46);
            this.rdbCPTContactIPClassB.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTContactIPClassB.Name = "rdbCPTContactIPClassB";
            this.rdbCPTContactIPClassB.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTContactIPClassB.TabIndex = 1;
            this.rdbCPTContactIPClassB.TabStop = true;
            this.rdbCPTContactIPClassB.Text = "Class B Supervision";
            this.rdbCPTContactIPClassB.UseVisualStyleBackColor = true;
            this.rdbCPTContactIPClassB.CheckedChanged += new System.EventHandler(this.rdbCPTContactIPClassB_CheckedChanged);
            // 
            // cboCPTContactInputTypes
            // 
            this.cboCPTContactInputTypes.DropDownHeight = 400;
            this.cboCPTContactInputTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTContactInputTypes.Enabled = false;
            this.cboCPTContactInputTypes.FormattingEnabled = true;
            this.cboCPTContactInputTypes.IntegralHeight = false;
            this.cboCPTContactInputTypes.Items.AddRange(new object[] {
            "2 Wire Detector",
            "4 Wire Detector"});
            this.cboCPTContactInputTypes.Location = new System.Drawing.Point(32, 71);
            this.cboCPTContactInputTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTContactInputTypes.Name = "cboCPTContactInputTypes";
            this.cboCPTContactInputTypes.Size = new System.Drawing.Size(262, 21);
            this.cboCPTContactInputTypes.TabIndex = 2;
            this.cboCPTContactInputTypes.SelectionChangeCommitted += new System.EventHandler(this.cboCPTContactIPTypes_SelectionChangeCommitted);
            // 
            // rdbCPTAuxPower
            // 
            this.rdbCPTAuxPower.AutoSize = true;
            this.rdbCPTAuxPower.Location = new System.Drawing.Point(342, 154);
            this.rdbCPTAuxPower.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTAuxPower.Name = "rdbCPTAuxPower";
            this.rdbCPTAuxPower.Size = new System.Drawing.Size(82, 17);
            this.rdbCPTAuxPower.TabIndex = 4;
            this.rdbCPTAuxPower.TabStop = true;
            this.rdbCPTAuxPower.Text = " Au&x. Power";
            this.rdbCPTAuxPower.UseVisualStyleBackColor = true;
            this.rdbCPTAuxPower.CheckedChanged += new System.EventHandler(this.rdbCPTAuxPower_CheckedChanged);
            // 
            // cboCPTAuxPowerTypes
            // 
            this.cboCPTAuxPowerTypes.DropDownHeight = 400;
            this.cboCPTAuxPowerTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTAuxPowerTypes.Enabled = false;
            this.cboCPTAuxPowerTypes.FormattingEnabled = true;
            this.cboCPTAuxPowerTypes.IntegralHeight = false;
            this.cboCPTAuxPowerTypes.Items.AddRange(new object[] {
            "Constant",
            "Resettable",
            "Door"});
            this.cboCPTAuxPowerTypes.Location = new System.Drawing.Point(362, 179);
            this.cboCPTAuxPowerTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTAuxPowerTypes.Name = "cboCPTAuxPowerTypes";
            this.cboCPTAuxPowerTypes.Size = new System.Drawing.Size(262, 21);
            this.cboCPTAuxPowerTypes.TabIndex = 5;
            // 
            // cboCPTBuiltInRelayTypes
            // 
            this.cboCPTBuiltInRelayTypes.DropDownHeight = 400;
            this.cboCPTBuiltInRelayTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTBuiltInRelayTypes.Enabled = false;
            this.cboCPTBuiltInRelayTypes.FormattingEnabled = true;
            this.cboCPTBuiltInRelayTypes.IntegralHeight = false;
            this.cboCPTBuiltInRelayTypes.Items.AddRange(new object[] {
            "2 Wire Detector",
            "4 Wire Detector"});
            this.cboCPTBuiltInRelayTypes.Location = new System.Drawing.Point(362, 229);
            this.cboCPTBuiltInRelayTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTBuiltInRelayTypes.Name = "cboCPTBuiltInRelayTypes";
            this.cboCPTBuiltInRelayTypes.Size = new System.Drawing.Size(262, 21);
            this.cboCPTBuiltInRelayTypes.TabIndex = 7;
            // 
            // rdbCPTUnused
            // 
            this.rdbCPTUnused.AutoSize = true;
            this.rdbCPTUnused.Location = new System.Drawing.Point(343, 265);
            this.rdbCPTUnused.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTUnused.Name = "rdbCPTUnused";
            this.rdbCPTUnused.Size = new System.Drawing.Size(62, 17);
            this.rdbCPTUnused.TabIndex = 8;
            this.rdbCPTUnused.TabStop = true;
            this.rdbCPTUnused.Text = "Unus&ed";
            this.rdbCPTUnused.UseVisualStyleBackColor = true;
            this.rdbCPTUnused.CheckedChanged += new System.EventHandler(this.rdbCPTUnused_CheckedChanged);
            // 
            // rdbCPTBuiltInRelay
            // 
            this.rdbCPTBuiltInRelay.AutoSize = true;
            this.rdbCPTBuiltInRelay.Location = new System.Drawing.Point(343, 204);
            this.rdbCPTBuiltInRelay.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTBuiltInRelay.Name = "rdbCPTBuiltInRelay";
            this.rdbCPTBuiltInRelay.Size = new System.Drawing.Size(86, 17);
            this.rdbCPTBuiltInRelay.TabIndex = 6;
            this.rdbCPTBuiltInRelay.TabStop = true;
            this.rdbCPTBuiltInRelay.Text = "Built-in &Relay";
            this.rdbCPTBuiltInRelay.UseVisualStyleBackColor = true;
            this.rdbCPTBuiltInRelay.CheckedChanged += new System.EventHandler(this.rdbCPTBuiltInRelay_CheckedChanged);
            // 
            // gbNotificationOP
            // 
            this.gbNotificationOP.Controls.Add(this.cbSupervised);
            this.gbNotificationOP.Controls.Add(this.rdbCPTNotifiOPClassA);
            this.gbNotificationOP.Controls.Add(this.cboCPTNotificationTypes);
            this.gbNotificationOP.Controls.Add(this.rdbCPTNotifiOPClassB);
            this.gbNotificationOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbNotificationOP.Location = new System.Drawing.Point(330, 18);
            this.gbNotificationOP.Margin = new System.Windows.Forms.Padding(0);
            this.gbNotificationOP.Name = "gbNotificationOP";
            this.gbNotificationOP.Padding = new System.Windows.Forms.Padding(0);
            this.gbNotificationOP.Size = new System.Drawing.Size(307, 120);
            this.gbNotificationOP.TabIndex = 3;
            this.gbNotificationOP.TabStop = false;
            this.gbNotificationOP.Text = "Notification";
            // 
            // cbSupervised
            // 
            this.cbSupervised.AutoSize = true;
            this.cbSupervised.Location = new System.Drawing.Point(32, 95);
            this.cbSupervised.Margin = new System.Windows.Forms.Padding(0);
            this.cbSupervised.Name = "cbSupervised";
            this.cbSupervised.Size = new System.Drawing.Size(79, 17);
            this.cbSupervised.TabIndex = 2;
            this.cbSupervised.Text = "Supervised";
            this.cbSupervised.UseVisualStyleBackColor = true;
            // 
            // rdbCPTNotifiOPClassA
            // 
            this.rdbCPTNotifiOPClassA.AutoSize = true;
            this.rdbCPTNotifiOPClassA.Location = new System.Drawing.Point(12, 20);
            this.rdbCPTNotifiOPClassA.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTNotifiOPClassA.Name = "rdbCPTNotifiOPClassA";
            this.rdbCPTNotifiOPClassA.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTNotifiOPClassA.TabIndex = 0;
            this.rdbCPTNotifiOPClassA.TabStop = true;
            this.rdbCPTNotifiOPClassA.Text = "Class A Supervision";
            this.rdbCPTNotifiOPClassA.UseVisualStyleBackColor = true;
            this.rdbCPTNotifiOPClassA.CheckedChanged += new System.EventHandler(this.rdbCPTNotifiOPClassA_CheckedChanged);
            // 
            // cboCPTNotificationTypes
            // 
            this.cboCPTNotificationTypes.DropDownHeight = 400;
            this.cboCPTNotificationTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTNotificationTypes.Enabled = false;
            this.cboCPTNotificationTypes.FormattingEnabled = true;
            this.cboCPTNotificationTypes.IntegralHeight = false;
            this.cboCPTNotificationTypes.Items.AddRange(new object[] {
            "Output",
            "Control Circuit"});
            this.cboCPTNotificationTypes.Location = new System.Drawing.Point(32, 70);
            this.cboCPTNotificationTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTNotificationTypes.Name = "cboCPTNotificationTypes";
            this.cboCPTNotificationTypes.Size = new System.Drawing.Size(262, 21);
            this.cboCPTNotificationTypes.TabIndex = 3;
            // 
            // rdbCPTNotifiOPClassB
            // 
            this.rdbCPTNotifiOPClassB.AutoSize = true;
            this.rdbCPTNotifiOPClassB.Location = new System.Drawing.Point(12, 45);
            this.rdbCPTNotifiOPClassB.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTNotifiOPClassB.Name = "rdbCPTNotifiOPClassB";
            this.rdbCPTNotifiOPClassB.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTNotifiOPClassB.TabIndex = 1;
            this.rdbCPTNotifiOPClassB.TabStop = true;
            this.rdbCPTNotifiOPClassB.Text = "Class B Supervision";
            this.rdbCPTNotifiOPClassB.UseVisualStyleBackColor = true;
            this.rdbCPTNotifiOPClassB.CheckedChanged += new System.EventHandler(this.rdbCPTNotifiOPClassB_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(246, 477);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(337, 477);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbBlockSelOpts
            // 
            this.gbBlockSelOpts.Controls.Add(this.rdbOnlyConvPoints);
            this.gbBlockSelOpts.Controls.Add(this.lblApplySettings);
            this.gbBlockSelOpts.Controls.Add(this.rdbAllSelPoints);
            this.gbBlockSelOpts.Controls.Add(this.rdbOnlyAddrPoints);
            this.gbBlockSelOpts.Enabled = false;
            this.gbBlockSelOpts.Location = new System.Drawing.Point(5, 349);
            this.gbBlockSelOpts.Name = "gbBlockSelOpts";
            this.gbBlockSelOpts.Size = new System.Drawing.Size(659, 122);
            this.gbBlockSelOpts.TabIndex = 3;
            this.gbBlockSelOpts.TabStop = false;
            this.gbBlockSelOpts.Text = "Block Selection Options";
            // 
            // rdbOnlyConvPoints
            // 
            this.rdbOnlyConvPoints.AutoSize = true;
            this.rdbOnlyConvPoints.Enabled = false;
            this.rdbOnlyConvPoints.Location = new System.Drawing.Point(47, 95);
            this.rdbOnlyConvPoints.Margin = new System.Windows.Forms.Padding(0);
            this.rdbOnlyConvPoints.Name = "rdbOnlyConvPoints";
            this.rdbOnlyConvPoints.Size = new System.Drawing.Size(206, 17);
            this.rdbOnlyConvPoints.TabIndex = 2;
            this.rdbOnlyConvPoints.Text = "Only the Selected &Conventional Points";
            this.rdbOnlyConvPoints.UseVisualStyleBackColor = true;
            this.rdbOnlyConvPoints.CheckedChanged += new System.EventHandler(this.rdbOnlyConvPoints_CheckedChanged);
            // 
            // lblApplySettings
            // 
            this.lblApplySettings.AutoEllipsis = true;
            this.lblApplySettings.AutoSize = true;
            this.lblApplySettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblApplySettings.Location = new System.Drawing.Point(22, 21);
            this.lblApplySettings.Margin = new System.Windows.Forms.Padding(0);
            this.lblApplySettings.Name = "lblApplySettings";
            this.lblApplySettings.Size = new System.Drawing.Size(205, 13);
            this.lblApplySettings.TabIndex = 0;
            this.lblApplySettings.Text = "Apply the above point type settings to ......";
            this.lblApplySettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbAllSelPoints
            // 
            this.rdbAllSelPoints.AutoSize = true;
            this.rdbAllSelPoints.Checked = true;
            this.rdbAllSelPoints.Enabled = false;
            this.rdbAllSelPoints.Location = new System.Drawing.Point(47, 43);
            this.rdbAllSelPoints.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAllSelPoints.Name = "rdbAllSelPoints";
            this.rdbAllSelPoints.Size = new System.Drawing.Size(260, 17);
            this.rdbAllSelPoints.TabIndex = 0;
            this.rdbAllSelPoints.TabStop = true;
            this.rdbAllSelPoints.Text = "All &Selected Addressable and Conventional Points";
            this.rdbAllSelPoints.UseVisualStyleBackColor = true;
            this.rdbAllSelPoints.CheckedChanged += new System.EventHandler(this.rdbAllSelPoints_CheckedChanged);
            // 
            // rdbOnlyAddrPoints
            // 
            this.rdbOnlyAddrPoints.AutoSize = true;
            this.rdbOnlyAddrPoints.Enabled = false;
            this.rdbOnlyAddrPoints.Location = new System.Drawing.Point(47, 69);
            this.rdbOnlyAddrPoints.Margin = new System.Windows.Forms.Padding(0);
            this.rdbOnlyAddrPoints.Name = "rdbOnlyAddrPoints";
            this.rdbOnlyAddrPoints.Size = new System.Drawing.Size(202, 17);
            this.rdbOnlyAddrPoints.TabIndex = 1;
            this.rdbOnlyAddrPoints.Text = "Only the Selected &Addressable Points";
            this.rdbOnlyAddrPoints.UseVisualStyleBackColor = true;
            this.rdbOnlyAddrPoints.CheckedChanged += new System.EventHandler(this.rdbOnlyAddrPoints_CheckedChanged);
            // 
            // tabPoints
            // 
            this.tabPoints.Controls.Add(this.tbAPTPoints);
            this.tabPoints.Controls.Add(this.tbCPTPoints);
            this.tabPoints.Location = new System.Drawing.Point(5, 5);
            this.tabPoints.Margin = new System.Windows.Forms.Padding(0);
            this.tabPoints.Name = "tabPoints";
            this.tabPoints.Padding = new System.Drawing.Point(0, 0);
            this.tabPoints.SelectedIndex = 0;
            this.tabPoints.Size = new System.Drawing.Size(659, 338);
            this.tabPoints.TabIndex = 25;
            // 
            // tbAPTPoints
            // 
            this.tbAPTPoints.Controls.Add(this.gbAPT);
            this.tbAPTPoints.Location = new System.Drawing.Point(4, 22);
            this.tbAPTPoints.Margin = new System.Windows.Forms.Padding(0);
            this.tbAPTPoints.Name = "tbAPTPoints";
            this.tbAPTPoints.Size = new System.Drawing.Size(651, 312);
            this.tbAPTPoints.TabIndex = 0;
            this.tbAPTPoints.Text = "Addressable Points";
            this.tbAPTPoints.UseVisualStyleBackColor = true;
            // 
            // gbAPT
            // 
            this.gbAPT.Controls.Add(this.gbSensor);
            this.gbAPT.Controls.Add(this.gbModule);
            this.gbAPT.Controls.Add(this.gbOptions);
            this.gbAPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAPT.Location = new System.Drawing.Point(0, 0);
            this.gbAPT.Margin = new System.Windows.Forms.Padding(0);
            this.gbAPT.Name = "gbAPT";
            this.gbAPT.Size = new System.Drawing.Size(651, 312);
            this.gbAPT.TabIndex = 15;
            this.gbAPT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbAPT_HelpRequested);
            // 
            // gbSensor
            // 
            this.gbSensor.Controls.Add(this.rdbAPTCOONLYDetector);
            this.gbSensor.Controls.Add(this.rdbAPTPHOTOCODetector);
            this.gbSensor.Controls.Add(this.lblDetectorTypes);
            this.gbSensor.Controls.Add(this.rdbAPTDetector);
            this.gbSensor.Controls.Add(this.rdbAPTSupDetector);
            this.gbSensor.Controls.Add(this.rdbAPTCOFIREDetector);
            this.gbSensor.Controls.Add(this.cboAPTDetectorTypes);
            this.gbSensor.Controls.Add(this.lblAccesoryBase);
            this.gbSensor.Controls.Add(this.cboAPTAccessoryBaseTypes);
            this.gbSensor.Location = new System.Drawing.Point(13, 62);
            this.gbSensor.Name = "gbSensor";
            this.gbSensor.Size = new System.Drawing.Size(298, 240);
            this.gbSensor.TabIndex = 17;
            this.gbSensor.TabStop = false;
            this.gbSensor.Text = "Sensors";
            // 
            // rdbAPTCOONLYDetector
            // 
            this.rdbAPTCOONLYDetector.AutoSize = true;
            this.rdbAPTCOONLYDetector.Location = new System.Drawing.Point(16, 146);
            this.rdbAPTCOONLYDetector.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rdbAPTCOONLYDetector.Name = "rdbAPTCOONLYDetector";
            this.rdbAPTCOONLYDetector.Size = new System.Drawing.Size(108, 17);
            this.rdbAPTCOONLYDetector.TabIndex = 7;
            this.rdbAPTCOONLYDetector.TabStop = true;
            this.rdbAPTCOONLYDetector.Text = "&CO Only Detector";
            this.rdbAPTCOONLYDetector.UseVisualStyleBackColor = true;
            this.rdbAPTCOONLYDetector.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            // 
            // rdbAPTPHOTOCODetector
            // 
            this.rdbAPTPHOTOCODetector.AutoSize = true;
            this.rdbAPTPHOTOCODetector.Location = new System.Drawing.Point(15, 113);
            this.rdbAPTPHOTOCODetector.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rdbAPTPHOTOCODetector.Name = "rdbAPTPHOTOCODetector";
            this.rdbAPTPHOTOCODetector.Size = new System.Drawing.Size(117, 17);
            this.rdbAPTPHOTOCODetector.TabIndex = 6;
            this.rdbAPTPHOTOCODetector.TabStop = true;
            this.rdbAPTPHOTOCODetector.Text = "&Photo/CO Detector";
            this.rdbAPTPHOTOCODetector.UseVisualStyleBackColor = true;
            this.rdbAPTPHOTOCODetector.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            // 
            // lblDetectorTypes
            // 
            this.lblDetectorTypes.AutoEllipsis = true;
            this.lblDetectorTypes.AutoSize = true;
            this.lblDetectorTypes.Location = new System.Drawing.Point(7, 173);
            this.lblDetectorTypes.Margin = new System.Windows.Forms.Padding(0);
            this.lblDetectorTypes.Name = "lblDetectorTypes";
            this.lblDetectorTypes.Size = new System.Drawing.Size(75, 13);
            this.lblDetectorTypes.TabIndex = 5;
            this.lblDetectorTypes.Text = "Detector Type";
            this.lblDetectorTypes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbAPTCOFIREDetector
            // 
            this.rdbAPTCOFIREDetector.AutoSize = true;
            this.rdbAPTCOFIREDetector.Location = new System.Drawing.Point(16, 84);
            this.rdbAPTCOFIREDetector.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTCOFIREDetector.Name = "rdbAPTCOFIREDetector";
            this.rdbAPTCOFIREDetector.Size = new System.Drawing.Size(106, 17);
            this.rdbAPTCOFIREDetector.TabIndex = 2;
            this.rdbAPTCOFIREDetector.TabStop = true;
            this.rdbAPTCOFIREDetector.Text = "&Fire/CO Detector";
            this.rdbAPTCOFIREDetector.UseVisualStyleBackColor = true;
            this.rdbAPTCOFIREDetector.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            // 
            // gbModule
            // 
            this.gbModule.Controls.Add(this.rdbAPTContactIP);
            this.gbModule.Controls.Add(this.rdbAPT2WireDetModule);
            this.gbModule.Controls.Add(this.rdbAPTNACModule);
            this.gbModule.Controls.Add(this.cboAPTContactIPTypes);
            this.gbModule.Controls.Add(this.cboAPTNACModuleTypes);
            this.gbModule.Controls.Add(this.rdbAPTLEDMod);
            this.gbModule.Controls.Add(this.radioButtonWirelessGateway);
            this.gbModule.Controls.Add(this.lblAPTECSEvt);
            this.gbModule.Controls.Add(this.cboAPTRelayModuleTypes);
            this.gbModule.Controls.Add(this.rdbAPTRelayModule);
            this.gbModule.Controls.Add(this.cboAPTContactInputECSEvt);
            this.gbModule.Location = new System.Drawing.Point(320, 62);
            this.gbModule.Name = "gbModule";
            this.gbModule.Size = new System.Drawing.Size(318, 240);
            this.gbModule.TabIndex = 18;
            this.gbModule.TabStop = false;
            this.gbModule.Text = "Modules";
            // 
            // radioButtonWirelessGateway
            // 
            this.radioButtonWirelessGateway.AutoSize = true;
            this.radioButtonWirelessGateway.Location = new System.Drawing.Point(17, 177);
            this.radioButtonWirelessGateway.Name = "radioButtonWirelessGateway";
            this.radioButtonWirelessGateway.Size = new System.Drawing.Size(110, 17);
            this.radioButtonWirelessGateway.TabIndex = 3;
            this.radioButtonWirelessGateway.TabStop = true;
            this.radioButtonWirelessGateway.Text = "Wireless Gateway";
            this.radioButtonWirelessGateway.UseVisualStyleBackColor = true;
            this.radioButtonWirelessGateway.CheckedChanged += new System.EventHandler(this.APT_Tab_RadioButtonsCheckedChanged);
            // 
            // lblAPTECSEvt
            // 
            this.lblAPTECSEvt.AutoSize = true;
            this.lblAPTECSEvt.Location = new System.Drawing.Point(44, 57);
            this.lblAPTECSEvt.Name = "lblAPTECSEvt";
            this.lblAPTECSEvt.Size = new System.Drawing.Size(62, 13);
            this.lblAPTECSEvt.TabIndex = 15;
            this.lblAPTECSEvt.Text = "ECS Event:\r\n";
            // 
            // cboAPTContactInputECSEvt
            // 
            this.cboAPTContactInputECSEvt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTContactInputECSEvt.Enabled = false;
            this.cboAPTContactInputECSEvt.FormattingEnabled = true;
            this.cboAPTContactInputECSEvt.Location = new System.Drawing.Point(127, 53);
            this.cboAPTContactInputECSEvt.Name = "cboAPTContactInputECSEvt";
            this.cboAPTContactInputECSEvt.Size = new System.Drawing.Size(174, 21);
            this.cboAPTContactInputECSEvt.TabIndex = 16;
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.chkWirelessDevice);
            this.gbOptions.Controls.Add(this.cbAPTDetLatching);
            this.gbOptions.Controls.Add(this.rdbAPTUnused);
            this.gbOptions.Location = new System.Drawing.Point(13, 10);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(625, 44);
            this.gbOptions.TabIndex = 17;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "Options";
            // 
            // chkWirelessDevice
            // 
            this.chkWirelessDevice.AutoSize = true;
            this.chkWirelessDevice.Checked = true;
            this.chkWirelessDevice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWirelessDevice.Location = new System.Drawing.Point(29, 18);
            this.chkWirelessDevice.Name = "chkWirelessDevice";
            this.chkWirelessDevice.Size = new System.Drawing.Size(103, 17);
            this.chkWirelessDevice.TabIndex = 3;
            this.chkWirelessDevice.Text = "Wireless Device";
            this.chkWirelessDevice.UseVisualStyleBackColor = true;
            this.chkWirelessDevice.CheckedChanged += new System.EventHandler(this.chkWirelessDevice_CheckedChanged);
            // 
            // tbCPTPoints
            // 
            this.tbCPTPoints.Controls.Add(this.gbCPT);
            this.tbCPTPoints.Location = new System.Drawing.Point(4, 22);
            this.tbCPTPoints.Margin = new System.Windows.Forms.Padding(0);
            this.tbCPTPoints.Name = "tbCPTPoints";
            this.tbCPTPoints.Size = new System.Drawing.Size(651, 312);
            this.tbCPTPoints.TabIndex = 1;
            this.tbCPTPoints.Text = "Conventional Points";
            this.tbCPTPoints.UseVisualStyleBackColor = true;
            // 
            // gbCPT
            // 
            this.gbCPT.Controls.Add(this.grpCPTDetIP);
            this.gbCPT.Controls.Add(this.rdbCPTUnused);
            this.gbCPT.Controls.Add(this.gbDPTContactIP);
            this.gbCPT.Controls.Add(this.cboCPTBuiltInRelayTypes);
            this.gbCPT.Controls.Add(this.gbNotificationOP);
            this.gbCPT.Controls.Add(this.rdbCPTAuxPower);
            this.gbCPT.Controls.Add(this.cboCPTAuxPowerTypes);
            this.gbCPT.Controls.Add(this.rdbCPTBuiltInRelay);
            this.gbCPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCPT.Location = new System.Drawing.Point(0, 0);
            this.gbCPT.Margin = new System.Windows.Forms.Padding(0);
            this.gbCPT.Name = "gbCPT";
            this.gbCPT.Size = new System.Drawing.Size(651, 312);
            this.gbCPT.TabIndex = 9;
            this.gbCPT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbCPT_HelpRequested);
            // 
            // PointType
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(672, 510);
            this.Controls.Add(this.tabPoints);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbBlockSelOpts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PointType";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Point Type";
            this.Load += new System.EventHandler(this.PointType_Load);
            this.grpCPTDetIP.ResumeLayout(false);
            this.grpCPTDetIP.PerformLayout();
            this.gbDPTContactIP.ResumeLayout(false);
            this.gbDPTContactIP.PerformLayout();
            this.gbNotificationOP.ResumeLayout(false);
            this.gbNotificationOP.PerformLayout();
            this.gbBlockSelOpts.ResumeLayout(false);
            this.gbBlockSelOpts.PerformLayout();
            this.tabPoints.ResumeLayout(false);
            this.tbAPTPoints.ResumeLayout(false);
            this.gbAPT.ResumeLayout(false);
            this.gbSensor.ResumeLayout(false);
            this.gbSensor.PerformLayout();
            this.gbModule.ResumeLayout(false);
            this.gbModule.PerformLayout();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            this.tbCPTPoints.ResumeLayout(false);
            this.gbCPT.ResumeLayout(false);
            this.gbCPT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rdbAPTSupDetector;
        private System.Windows.Forms.RadioButton rdbAPTDetector;
        private System.Windows.Forms.CheckBox cbAPTDetLatching;
        private System.Windows.Forms.ComboBox cboAPTDetectorTypes;
        private System.Windows.Forms.Label lblAccesoryBase;
        private System.Windows.Forms.ComboBox cboAPTAccessoryBaseTypes;
        private System.Windows.Forms.ComboBox cboAPTContactIPTypes;
        private System.Windows.Forms.RadioButton rdbAPTContactIP;
        private System.Windows.Forms.RadioButton rdbAPTLEDMod;
        private System.Windows.Forms.ComboBox cboAPTNACModuleTypes;
        private System.Windows.Forms.RadioButton rdbAPTNACModule;
        private System.Windows.Forms.ComboBox cboAPTRelayModuleTypes;
        private System.Windows.Forms.RadioButton rdbAPTRelayModule;
        private System.Windows.Forms.RadioButton rdbAPTUnused;
        private System.Windows.Forms.RadioButton rdbAPT2WireDetModule;
        private System.Windows.Forms.GroupBox grpCPTDetIP;
        private System.Windows.Forms.RadioButton rdbCPTDetIPClassB;
        private System.Windows.Forms.RadioButton rdbCPTDetIPClassA;
        private System.Windows.Forms.GroupBox gbDPTContactIP;
        private System.Windows.Forms.ComboBox cboCPTDetIPTypes;
        private System.Windows.Forms.CheckBox cbCPTContactIPLatching;
        private System.Windows.Forms.ComboBox cboCPTContactInputTypes;
        private System.Windows.Forms.RadioButton rdbCPTContactIPClassB;
        private System.Windows.Forms.RadioButton rdbCPTContactIPClassA;
        private System.Windows.Forms.GroupBox gbNotificationOP;
        private System.Windows.Forms.RadioButton rdbCPTAuxPower;
        private System.Windows.Forms.RadioButton rdbCPTNotifiOPClassB;
        private System.Windows.Forms.RadioButton rdbCPTNotifiOPClassA;
        private System.Windows.Forms.RadioButton rdbCPTUnused;
        private System.Windows.Forms.ComboBox cboCPTBuiltInRelayTypes;
        private System.Windows.Forms.RadioButton rdbCPTBuiltInRelay;
        private System.Windows.Forms.ComboBox cboCPTAuxPowerTypes;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbBlockSelOpts;
        private System.Windows.Forms.RadioButton rdbOnlyConvPoints;
        private System.Windows.Forms.RadioButton rdbOnlyAddrPoints;
        private System.Windows.Forms.RadioButton rdbAllSelPoints;
        private System.Windows.Forms.Label lblApplySettings;
        private System.Windows.Forms.CheckBox cbSupervised;
        private System.Windows.Forms.ComboBox cboCPTNotificationTypes;
        private System.Windows.Forms.TabControl tabPoints;
        private System.Windows.Forms.TabPage tbAPTPoints;
        private System.Windows.Forms.TabPage tbCPTPoints;
        private System.Windows.Forms.Panel gbAPT;
        private System.Windows.Forms.Panel gbCPT;
        private System.Windows.Forms.ComboBox cboCPTContactInputECSEvt;
        private System.Windows.Forms.Label lblECSEvt;
        private System.Windows.Forms.ComboBox cboAPTContactInputECSEvt;
        private System.Windows.Forms.Label lblAPTECSEvt;
        private System.Windows.Forms.RadioButton rdbAPTCOFIREDetector;
        private System.Windows.Forms.RadioButton radioButtonWirelessGateway;
        private System.Windows.Forms.CheckBox chkWirelessDevice;
        private System.Windows.Forms.GroupBox gbOptions;
        private System.Windows.Forms.CheckBox checkBoxDetectorLatching;
        private System.Windows.Forms.GroupBox gbSensor;
        private System.Windows.Forms.GroupBox gbModule;
        private System.Windows.Forms.Label lblDetectorTypes;
        private System.Windows.Forms.RadioButton rdbAPTPHOTOCODetector;
        private System.Windows.Forms.RadioButton rdbAPTCOONLYDetector;
    }
}
