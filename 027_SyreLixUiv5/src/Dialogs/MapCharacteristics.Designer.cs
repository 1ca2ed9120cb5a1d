namespace SyreLix.Ui.v5.Dialogs
{
    partial class MapCharacteristics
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
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxAlertCommands = new System.Windows.Forms.ComboBox();
            this.labelAlertCommand = new System.Windows.Forms.Label();
            this.groupBoxMapInhibit = new System.Windows.Forms.GroupBox();
            this.checkBoxInhibitOnF4 = new System.Windows.Forms.CheckBox();
            this.checkBoxInhibitOnF3 = new System.Windows.Forms.CheckBox();
            this.checkBoxInhibitOnF2 = new System.Windows.Forms.CheckBox();
            this.checkBoxInhibitOnF1 = new System.Windows.Forms.CheckBox();
            this.cbAlert = new System.Windows.Forms.CheckBox();
            this.rdoEnabled = new System.Windows.Forms.RadioButton();
            this.rdoDisabled = new System.Windows.Forms.RadioButton();
            this.btnApplyDefaults = new System.Windows.Forms.Button();
            this.gbOptTimers = new System.Windows.Forms.GroupBox();
            this.lblStartUpDelayHelp = new System.Windows.Forms.Label();
            this.lblAutoUnsilHelp = new System.Windows.Forms.Label();
            this.lblAutoSilHelp = new System.Windows.Forms.Label();
            this.lblSInhibitHelp = new System.Windows.Forms.Label();
            this.lblStartUpDelaySec = new System.Windows.Forms.Label();
            this.tbSilenceInhibit = new System.Windows.Forms.TextBox();
            this.tbAutoSilence = new System.Windows.Forms.TextBox();
            this.lblSilenceInhibit = new System.Windows.Forms.Label();
            this.lblAutoUnsilence = new System.Windows.Forms.Label();
            this.lblAutoSilence = new System.Windows.Forms.Label();
            this.tbStartupDelay = new System.Windows.Forms.TextBox();
            this.lblSilenceInhibitMin = new System.Windows.Forms.Label();
            this.tbAutoUnsilence = new System.Windows.Forms.TextBox();
            this.lblAutoUnsilMin = new System.Windows.Forms.Label();
            this.lblAutoSilMin = new System.Windows.Forms.Label();
            this.lblStartupDelay = new System.Windows.Forms.Label();
            this.cboOutputPattern = new System.Windows.Forms.ComboBox();
            this.cbLatching = new System.Windows.Forms.CheckBox();
            this.lblOPPattern = new System.Windows.Forms.Label();
            this.cbSilenceable = new System.Windows.Forms.CheckBox();
            this.epMapChar = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            this.groupBoxMapInhibit.SuspendLayout();
            this.gbOptTimers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epMapChar)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(37, 435);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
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
            this.btnCancel.Location = new System.Drawing.Point(201, 435);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.comboBoxAlertCommands);
            this.panel1.Controls.Add(this.labelAlertCommand);
            this.panel1.Controls.Add(this.groupBoxMapInhibit);
            this.panel1.Controls.Add(this.cbAlert);
            this.panel1.Controls.Add(this.rdoEnabled);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.rdoDisabled);
            this.panel1.Controls.Add(this.btnApplyDefaults);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.gbOptTimers);
            this.panel1.Controls.Add(this.cboOutputPattern);
            this.panel1.Controls.Add(this.cbLatching);
            this.panel1.Controls.Add(this.lblOPPattern);
            this.panel1.Controls.Add(this.cbSilenceable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(315, 465);
            this.panel1.TabIndex = 19;
            // 
            // comboBoxAlertCommands
            // 
            this.comboBoxAlertCommands.DropDownHeight = 310;
            this.comboBoxAlertCommands.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlertCommands.Enabled = false;
            this.comboBoxAlertCommands.FormattingEnabled = true;
            this.comboBoxAlertCommands.IntegralHeight = false;
            this.comboBoxAlertCommands.Location = new System.Drawing.Point(90, 122);
            this.comboBoxAlertCommands.Name = "comboBoxAlertCommands";
            this.comboBoxAlertCommands.Size = new System.Drawing.Size(212, 21);
            this.comboBoxAlertCommands.TabIndex = 9;
            // 
            // labelAlertCommand
            // 
            this.labelAlertCommand.AutoEllipsis = true;
            this.labelAlertCommand.AutoSize = true;
            this.labelAlertCommand.Location = new System.Drawing.Point(3, 125);
            this.labelAlertCommand.Margin = new System.Windows.Forms.Padding(0);
            this.labelAlertCommand.Name = "labelAlertCommand";
            this.labelAlertCommand.Size = new System.Drawing.Size(78, 13);
            this.labelAlertCommand.TabIndex = 8;
            this.labelAlertCommand.Text = "Alert Command";
            this.labelAlertCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxMapInhibit
            // 
            this.groupBoxMapInhibit.Controls.Add(this.checkBoxInhibitOnF4);
            this.groupBoxMapInhibit.Controls.Add(this.checkBoxInhibitOnF3);
            this.groupBoxMapInhibit.Controls.Add(this.checkBoxInhibitOnF2);
            this.groupBoxMapInhibit.Controls.Add(this.checkBoxInhibitOnF1);
            this.groupBoxMapInhibit.Location = new System.Drawing.Point(6, 358);
            this.groupBoxMapInhibit.Name = "groupBoxMapInhibit";
            this.groupBoxMapInhibit.Size = new System.Drawing.Size(296, 71);
            this.groupBoxMapInhibit.TabIndex = 7;
            this.groupBoxMapInhibit.TabStop = false;
            this.groupBoxMapInhibit.Text = "Map Inhibit";
            // 
            // checkBoxInhibitOnF4
            // 
            this.checkBoxInhibitOnF4.AutoSize = true;
            this.checkBoxInhibitOnF4.Location = new System.Drawing.Point(152, 42);
            this.checkBoxInhibitOnF4.Name = "checkBoxInhibitOnF4";
            this.checkBoxInhibitOnF4.Size = new System.Drawing.Size(84, 17);
            this.checkBoxInhibitOnF4.TabIndex = 3;
            this.checkBoxInhibitOnF4.Tag = "4";
            this.checkBoxInhibitOnF4.Text = "Inhibit on F4";
            this.checkBoxInhibitOnF4.UseVisualStyleBackColor = true;
            // 
            // checkBoxInhibitOnF3
            // 
            this.checkBoxInhibitOnF3.AutoSize = true;
            this.checkBoxInhibitOnF3.Location = new System.Drawing.Point(10, 42);
            this.checkBoxInhibitOnF3.Name = "checkBoxInhibitOnF3";
            this.checkBoxInhibitOnF3.Size = new System.Drawing.Size(84, 17);
            this.checkBoxInhibitOnF3.TabIndex = 2;
            this.checkBoxInhibitOnF3.Tag = "3";
            this.checkBoxInhibitOnF3.Text = "Inhibit on F3";
            this.checkBoxInhibitOnF3.UseVisualStyleBackColor = true;
            // 
            // checkBoxInhibitOnF2
            // 
            this.checkBoxInhibitOnF2.AutoSize = true;
            this.checkBoxInhibitOnF2.Location = new System.Drawing.Point(152, 19);
            this.checkBoxInhibitOnF2.Name = "checkBoxInhibitOnF2";
            this.checkBoxInhibitOnF2.Size = new System.Drawing.Size(84, 17);
            this.checkBoxInhibitOnF2.TabIndex = 1;
            this.checkBoxInhibitOnF2.Tag = "2";
            this.checkBoxInhibitOnF2.Text = "Inhibit on F2";
            this.checkBoxInhibitOnF2.UseVisualStyleBackColor = true;
            // 
            // checkBoxInhibitOnF1
            // 
            this.checkBoxInhibitOnF1.AutoSize = true;
            this.checkBoxInhibitOnF1.Location = new System.Drawing.Point(10, 19);
            this.checkBoxInhibitOnF1.Name = "checkBoxInhibitOnF1";
            this.checkBoxInhibitOnF1.Size = new System.Drawing.Size(84, 17);
            this.checkBoxInhibitOnF1.TabIndex = 0;
            this.checkBoxInhibitOnF1.Tag = "1";
            this.checkBoxInhibitOnF1.Text = "Inhibit on F1";
            this.checkBoxInhibitOnF1.UseVisualStyleBackColor = true;
            // 
            // cbAlert
            // 
            this.cbAlert.AutoSize = true;
            this.cbAlert.Location = new System.Drawing.Point(92, 68);
            this.cbAlert.Name = "cbAlert";
            this.cbAlert.Size = new System.Drawing.Size(47, 17);
            this.cbAlert.TabIndex = 6;
            this.cbAlert.Text = "Alert";
            this.cbAlert.UseVisualStyleBackColor = true;
            this.cbAlert.CheckedChanged += new System.EventHandler(this.cbAlert_CheckedChanged);
            // 
            // rdoEnabled
            // 
            this.rdoEnabled.AutoSize = true;
            this.rdoEnabled.Checked = true;
            this.rdoEnabled.Location = new System.Drawing.Point(5, 8);
            this.rdoEnabled.Name = "rdoEnabled";
            this.rdoEnabled.Size = new System.Drawing.Size(64, 17);
            this.rdoEnabled.TabIndex = 1;
            this.rdoEnabled.TabStop = true;
            this.rdoEnabled.Text = "Enabled";
            this.rdoEnabled.UseVisualStyleBackColor = true;
            this.rdoEnabled.CheckedChanged += new System.EventHandler(this.rdoEnabled_CheckedChanged);
            // 
            // rdoDisabled
            // 
            this.rdoDisabled.AutoSize = true;
            this.rdoDisabled.Location = new System.Drawing.Point(85, 8);
            this.rdoDisabled.Name = "rdoDisabled";
            this.rdoDisabled.Size = new System.Drawing.Size(66, 17);
            this.rdoDisabled.TabIndex = 2;
            this.rdoDisabled.TabStop = true;
            this.rdoDisabled.Text = "Disabled";
            this.rdoDisabled.UseVisualStyleBackColor = true;
            // 
            // btnApplyDefaults
            // 
            this.btnApplyDefaults.AutoSize = true;
            this.btnApplyDefaults.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApplyDefaults.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnApplyDefaults.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnApplyDefaults.Location = new System.Drawing.Point(114, 435);
            this.btnApplyDefaults.Name = "btnApplyDefaults";
            this.btnApplyDefaults.Size = new System.Drawing.Size(85, 23);
            this.btnApplyDefaults.TabIndex = 3;
            this.btnApplyDefaults.Text = "Apply Defaults";
            this.btnApplyDefaults.UseVisualStyleBackColor = true;
            this.btnApplyDefaults.Click += new System.EventHandler(this.btnApplyTemplate_Click);
            // 
            // gbOptTimers
            // 
            this.gbOptTimers.AutoSize = true;
            this.gbOptTimers.Controls.Add(this.lblStartUpDelayHelp);
            this.gbOptTimers.Controls.Add(this.lblAutoUnsilHelp);
            this.gbOptTimers.Controls.Add(this.lblAutoSilHelp);
            this.gbOptTimers.Controls.Add(this.lblSInhibitHelp);
            this.gbOptTimers.Controls.Add(this.lblStartUpDelaySec);
            this.gbOptTimers.Controls.Add(this.tbSilenceInhibit);
            this.gbOptTimers.Controls.Add(this.tbAutoSilence);
            this.gbOptTimers.Controls.Add(this.lblSilenceInhibit);
            this.gbOptTimers.Controls.Add(this.lblAutoUnsilence);
            this.gbOptTimers.Controls.Add(this.lblAutoSilence);
            this.gbOptTimers.Controls.Add(this.tbStartupDelay);
            this.gbOptTimers.Controls.Add(this.lblSilenceInhibitMin);
            this.gbOptTimers.Controls.Add(this.tbAutoUnsilence);
            this.gbOptTimers.Controls.Add(this.lblAutoUnsilMin);
            this.gbOptTimers.Controls.Add(this.lblAutoSilMin);
            this.gbOptTimers.Controls.Add(this.lblStartupDelay);
            this.gbOptTimers.Location = new System.Drawing.Point(5, 151);
            this.gbOptTimers.Name = "gbOptTimers";
            this.gbOptTimers.Size = new System.Drawing.Size(297, 204);
            this.gbOptTimers.TabIndex = 3;
            this.gbOptTimers.TabStop = false;
            this.gbOptTimers.Text = "Optional Timers";
            // 
            // lblStartUpDelayHelp
            // 
            this.lblStartUpDelayHelp.AutoSize = true;
            this.lblStartUpDelayHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartUpDelayHelp.Location = new System.Drawing.Point(5, 175);
            this.lblStartUpDelayHelp.Name = "lblStartUpDelayHelp";
            this.lblStartUpDelayHelp.Size = new System.Drawing.Size(145, 13);
            this.lblStartUpDelayHelp.TabIndex = 8;
            this.lblStartUpDelayHelp.Text = "Please enter an integer value";
            // 
            // lblAutoUnsilHelp
            // 
            this.lblAutoUnsilHelp.AutoSize = true;
            this.lblAutoUnsilHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoUnsilHelp.Location = new System.Drawing.Point(5, 130);
            this.lblAutoUnsilHelp.Name = "lblAutoUnsilHelp";
            this.lblAutoUnsilHelp.Size = new System.Drawing.Size(145, 13);
            this.lblAutoUnsilHelp.TabIndex = 7;
            this.lblAutoUnsilHelp.Text = "Please enter an integer value";
            // 
            // lblAutoSilHelp
            // 
            this.lblAutoSilHelp.AutoSize = true;
            this.lblAutoSilHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoSilHelp.Location = new System.Drawing.Point(5, 85);
            this.lblAutoSilHelp.Name = "lblAutoSilHelp";
            this.lblAutoSilHelp.Size = new System.Drawing.Size(145, 13);
            this.lblAutoSilHelp.TabIndex = 6;
            this.lblAutoSilHelp.Text = "Please enter an integer value";
            // 
            // lblSInhibitHelp
            // 
            this.lblSInhibitHelp.AutoSize = true;
            this.lblSInhibitHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSInhibitHelp.Location = new System.Drawing.Point(5, 40);
            this.lblSInhibitHelp.Name = "lblSInhibitHelp";
            this.lblSInhibitHelp.Size = new System.Drawing.Size(145, 13);
            this.lblSInhibitHelp.TabIndex = 5;
            this.lblSInhibitHelp.Text = "Please enter an integer value";
            // 
            // lblStartUpDelaySec
            // 
            this.lblStartUpDelaySec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartUpDelaySec.AutoEllipsis = true;
            this.lblStartUpDelaySec.AutoSize = true;
            this.lblStartUpDelaySec.Location = new System.Drawing.Point(150, 155);
            this.lblStartUpDelaySec.Name = "lblStartUpDelaySec";
            this.lblStartUpDelaySec.Size = new System.Drawing.Size(49, 13);
            this.lblStartUpDelaySec.TabIndex = 0;
            this.lblStartUpDelaySec.Text = "Seconds";
            this.lblStartUpDelaySec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSilenceInhibit
            // 
            this.tbSilenceInhibit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbSilenceInhibit.Location = new System.Drawing.Point(98, 16);
            this.tbSilenceInhibit.Name = "tbSilenceInhibit";
            this.tbSilenceInhibit.Size = new System.Drawing.Size(47, 20);
            this.tbSilenceInhibit.TabIndex = 1;
            this.tbSilenceInhibit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAutoSilence_KeyPress);
            // 
            // tbAutoSilence
            // 
            this.tbAutoSilence.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbAutoSilence.Location = new System.Drawing.Point(98, 61);
            this.tbAutoSilence.Name = "tbAutoSilence";
            this.tbAutoSilence.Size = new System.Drawing.Size(47, 20);
            this.tbAutoSilence.TabIndex = 2;
            this.tbAutoSilence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAutoSilence_KeyPress);
            // 
            // lblSilenceInhibit
            // 
            this.lblSilenceInhibit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSilenceInhibit.AutoEllipsis = true;
            this.lblSilenceInhibit.AutoSize = true;
            this.lblSilenceInhibit.Location = new System.Drawing.Point(5, 20);
            this.lblSilenceInhibit.Name = "lblSilenceInhibit";
            this.lblSilenceInhibit.Size = new System.Drawing.Size(73, 13);
            this.lblSilenceInhibit.TabIndex = 0;
            this.lblSilenceInhibit.Text = "Silence Inhibit";
            this.lblSilenceInhibit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAutoUnsilence
            // 
            this.lblAutoUnsilence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoUnsilence.AutoEllipsis = true;
            this.lblAutoUnsilence.AutoSize = true;
            this.lblAutoUnsilence.Location = new System.Drawing.Point(5, 110);
            this.lblAutoUnsilence.Name = "lblAutoUnsilence";
            this.lblAutoUnsilence.Size = new System.Drawing.Size(79, 13);
            this.lblAutoUnsilence.TabIndex = 0;
            this.lblAutoUnsilence.Text = "Auto Unsilence";
            this.lblAutoUnsilence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAutoSilence
            // 
            this.lblAutoSilence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoSilence.AutoEllipsis = true;
            this.lblAutoSilence.AutoSize = true;
            this.lblAutoSilence.Location = new System.Drawing.Point(8, 65);
            this.lblAutoSilence.Name = "lblAutoSilence";
            this.lblAutoSilence.Size = new System.Drawing.Size(67, 13);
            this.lblAutoSilence.TabIndex = 0;
            this.lblAutoSilence.Text = "Auto Silence";
            this.lblAutoSilence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStartupDelay
            // 
            this.tbStartupDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbStartupDelay.Location = new System.Drawing.Point(98, 151);
            this.tbStartupDelay.Name = "tbStartupDelay";
            this.tbStartupDelay.Size = new System.Drawing.Size(47, 20);
            this.tbStartupDelay.TabIndex = 4;
            this.tbStartupDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAutoSilence_KeyPress);
            // 
            // lblSilenceInhibitMin
            // 
            this.lblSilenceInhibitMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSilenceInhibitMin.AutoEllipsis = true;
            this.lblSilenceInhibitMin.AutoSize = true;
            this.lblSilenceInhibitMin.Location = new System.Drawing.Point(150, 20);
            this.lblSilenceInhibitMin.Name = "lblSilenceInhibitMin";
            this.lblSilenceInhibitMin.Size = new System.Drawing.Size(44, 13);
            this.lblSilenceInhibitMin.TabIndex = 0;
            this.lblSilenceInhibitMin.Text = "Minutes";
            this.lblSilenceInhibitMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAutoUnsilence
            // 
            this.tbAutoUnsilence.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbAutoUnsilence.Location = new System.Drawing.Point(98, 106);
            this.tbAutoUnsilence.Name = "tbAutoUnsilence";
            this.tbAutoUnsilence.Size = new System.Drawing.Size(47, 20);
            this.tbAutoUnsilence.TabIndex = 3;
            this.tbAutoUnsilence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAutoSilence_KeyPress);
            // 
            // lblAutoUnsilMin
            // 
            this.lblAutoUnsilMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoUnsilMin.AutoEllipsis = true;
            this.lblAutoUnsilMin.AutoSize = true;
            this.lblAutoUnsilMin.Location = new System.Drawing.Point(150, 110);
            this.lblAutoUnsilMin.Name = "lblAutoUnsilMin";
            this.lblAutoUnsilMin.Size = new System.Drawing.Size(44, 13);
            this.lblAutoUnsilMin.TabIndex = 0;
            this.lblAutoUnsilMin.Text = "Minutes";
            this.lblAutoUnsilMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAutoSilMin
            // 
            this.lblAutoSilMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoSilMin.AutoEllipsis = true;
            this.lblAutoSilMin.AutoSize = true;
            this.lblAutoSilMin.Location = new System.Drawing.Point(150, 65);
            this.lblAutoSilMin.Name = "lblAutoSilMin";
            this.lblAutoSilMin.Size = new System.Drawing.Size(44, 13);
            this.lblAutoSilMin.TabIndex = 0;
            this.lblAutoSilMin.Text = "Minutes";
            this.lblAutoSilMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartupDelay
            // 
            this.lblStartupDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartupDelay.AutoEllipsis = true;
            this.lblStartupDelay.AutoSize = true;
            this.lblStartupDelay.Location = new System.Drawing.Point(5, 155);
            this.lblStartupDelay.Name = "lblStartupDelay";
            this.lblStartupDelay.Size = new System.Drawing.Size(71, 13);
            this.lblStartupDelay.TabIndex = 0;
            this.lblStartupDelay.Text = "Startup Delay";
            this.lblStartupDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboOutputPattern
            // 
            this.cboOutputPattern.DropDownHeight = 310;
            this.cboOutputPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputPattern.FormattingEnabled = true;
            this.cboOutputPattern.IntegralHeight = false;
            this.cboOutputPattern.Location = new System.Drawing.Point(90, 95);
            this.cboOutputPattern.Name = "cboOutputPattern";
            this.cboOutputPattern.Size = new System.Drawing.Size(212, 21);
            this.cboOutputPattern.TabIndex = 5;
            // 
            // cbLatching
            // 
            this.cbLatching.AutoSize = true;
            this.cbLatching.Checked = true;
            this.cbLatching.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLatching.Location = new System.Drawing.Point(5, 38);
            this.cbLatching.Name = "cbLatching";
            this.cbLatching.Size = new System.Drawing.Size(67, 17);
            this.cbLatching.TabIndex = 3;
            this.cbLatching.Text = "Latching";
            this.cbLatching.UseVisualStyleBackColor = true;
            // 
            // lblOPPattern
            // 
            this.lblOPPattern.AutoEllipsis = true;
            this.lblOPPattern.AutoSize = true;
            this.lblOPPattern.Location = new System.Drawing.Point(3, 98);
            this.lblOPPattern.Margin = new System.Windows.Forms.Padding(0);
            this.lblOPPattern.Name = "lblOPPattern";
            this.lblOPPattern.Size = new System.Drawing.Size(76, 13);
            this.lblOPPattern.TabIndex = 0;
            this.lblOPPattern.Text = "Output Pattern";
            this.lblOPPattern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSilenceable
            // 
            this.cbSilenceable.AutoSize = true;
            this.cbSilenceable.Location = new System.Drawing.Point(5, 68);
            this.cbSilenceable.Name = "cbSilenceable";
            this.cbSilenceable.Size = new System.Drawing.Size(81, 17);
            this.cbSilenceable.TabIndex = 4;
            this.cbSilenceable.Text = "Silenceable";
            this.cbSilenceable.UseVisualStyleBackColor = true;
            this.cbSilenceable.CheckedChanged += new System.EventHandler(this.cbSilenceable_CheckedChanged);
            // 
            // epMapChar
            // 
            this.epMapChar.ContainerControl = this;
            // 
            // MapCharacteristics
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(315, 465);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MapCharacteristics";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Map Characteristics";
            this.Load += new System.EventHandler(this.MapCharacteristics_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MapCharacteristics_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxMapInhibit.ResumeLayout(false);
            this.groupBoxMapInhibit.PerformLayout();
            this.gbOptTimers.ResumeLayout(false);
            this.gbOptTimers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epMapChar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdoDisabled;
        private System.Windows.Forms.CheckBox cbLatching;
        private System.Windows.Forms.CheckBox cbSilenceable;
        private System.Windows.Forms.Label lblOPPattern;
        private System.Windows.Forms.ComboBox cboOutputPattern;
        private System.Windows.Forms.Button btnApplyDefaults;
        private System.Windows.Forms.RadioButton rdoEnabled;
        private System.Windows.Forms.GroupBox gbOptTimers;
        private System.Windows.Forms.Label lblStartUpDelaySec;
        private System.Windows.Forms.Label lblAutoUnsilMin;
        private System.Windows.Forms.Label lblAutoSilMin;
        private System.Windows.Forms.Label lblSilenceInhibitMin;
        private System.Windows.Forms.TextBox tbStartupDelay;
        private System.Windows.Forms.TextBox tbAutoUnsilence;
        private System.Windows.Forms.TextBox tbAutoSilence;
        private System.Windows.Forms.TextBox tbSilenceInhibit;
        private System.Windows.Forms.Label lblStartupDelay;
        private System.Windows.Forms.Label lblAutoUnsilence;
        private System.Windows.Forms.Label lblSilenceInhibit;
        private System.Windows.Forms.Label lblAutoSilence;
        private System.Windows.Forms.ErrorProvider epMapChar;
        private System.Windows.Forms.Label lblSInhibitHelp;
        private System.Windows.Forms.Label lblAutoSilHelp;
        private System.Windows.Forms.Label lblStartUpDelayHelp;
        private System.Windows.Forms.Label lblAutoUnsilHelp;
        private System.Windows.Forms.CheckBox cbAlert;
        private System.Windows.Forms.GroupBox groupBoxMapInhibit;
        private System.Windows.Forms.CheckBox checkBoxInhibitOnF4;
        private System.Windows.Forms.CheckBox checkBoxInhibitOnF3;
        private System.Windows.Forms.CheckBox checkBoxInhibitOnF2;
        private System.Windows.Forms.CheckBox checkBoxInhibitOnF1;
        private System.Windows.Forms.ComboBox comboBoxAlertCommands;
        private System.Windows.Forms.Label labelAlertCommand;
    }
}
