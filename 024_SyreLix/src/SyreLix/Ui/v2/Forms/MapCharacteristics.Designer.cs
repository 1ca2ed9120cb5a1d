namespace SyreLix.Ui.v2.Forms
{
    partial class MapCharacteristics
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbOptTimers = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStartUpDelaySec = new System.Windows.Forms.Label();
            this.lblSilenceInhibit = new System.Windows.Forms.Label();
            this.tbStartupDelay = new System.Windows.Forms.TextBox();
            this.lblAutoUnsilMin = new System.Windows.Forms.Label();
            this.lblStartupDelay = new System.Windows.Forms.Label();
            this.tbSilenceInhibit = new System.Windows.Forms.TextBox();
            this.lblAutoSilMin = new System.Windows.Forms.Label();
            this.tbAutoUnsilence = new System.Windows.Forms.TextBox();
            this.lblSilenceInhibitMin = new System.Windows.Forms.Label();
            this.lblAutoSilence = new System.Windows.Forms.Label();
            this.lblAutoUnsilence = new System.Windows.Forms.Label();
            this.tbAutoSilence = new System.Windows.Forms.TextBox();
            this.rdoEnabled = new System.Windows.Forms.RadioButton();
            this.cboOutputPattern = new System.Windows.Forms.ComboBox();
            this.lblOPPattern = new System.Windows.Forms.Label();
            this.cbSilenceable = new System.Windows.Forms.CheckBox();
            this.cbLatching = new System.Windows.Forms.CheckBox();
            this.rdoDisabled = new System.Windows.Forms.RadioButton();
            this.btnApplyDefaults = new System.Windows.Forms.Button();
            this.epMapChar = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gbOptTimers.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epMapChar)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(102, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 281);
            this.panel1.TabIndex = 19;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.19444F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.80556F));
            this.tableLayoutPanel2.Controls.Add(this.gbOptTimers, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.rdoEnabled, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboOutputPattern, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblOPPattern, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cbSilenceable, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbLatching, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rdoDisabled, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.5198F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.5198F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.82921F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.2302F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(297, 279);
            this.tableLayoutPanel2.TabIndex = 1;
            this.tableLayoutPanel2.TabStop = true;
            // 
            // gbOptTimers
            // 
            this.gbOptTimers.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.gbOptTimers, 2);
            this.gbOptTimers.Controls.Add(this.tableLayoutPanel3);
            this.gbOptTimers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOptTimers.Location = new System.Drawing.Point(3, 118);
            this.gbOptTimers.Name = "gbOptTimers";
            this.gbOptTimers.Size = new System.Drawing.Size(291, 158);
            this.gbOptTimers.TabIndex = 3;
            this.gbOptTimers.TabStop = false;
            this.gbOptTimers.Text = "Optional Timers";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.92212F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.26269F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.8152F));
            this.tableLayoutPanel3.Controls.Add(this.lblStartUpDelaySec, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblSilenceInhibit, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbStartupDelay, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblAutoUnsilMin, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblStartupDelay, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tbSilenceInhibit, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblAutoSilMin, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbAutoUnsilence, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblSilenceInhibitMin, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblAutoSilence, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblAutoUnsilence, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbAutoSilence, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.30556F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.69444F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.38889F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.61111F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(285, 139);
            this.tableLayoutPanel3.TabIndex = 1;
            this.tableLayoutPanel3.TabStop = true;
            // 
            // lblStartUpDelaySec
            // 
            this.lblStartUpDelaySec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartUpDelaySec.AutoEllipsis = true;
            this.lblStartUpDelaySec.AutoSize = true;
            this.lblStartUpDelaySec.Location = new System.Drawing.Point(219, 115);
            this.lblStartUpDelaySec.Name = "lblStartUpDelaySec";
            this.lblStartUpDelaySec.Size = new System.Drawing.Size(63, 13);
            this.lblStartUpDelaySec.TabIndex = 0;
            this.lblStartUpDelaySec.Text = "Seconds";
            this.lblStartUpDelaySec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSilenceInhibit
            // 
            this.lblSilenceInhibit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSilenceInhibit.AutoEllipsis = true;
            this.lblSilenceInhibit.AutoSize = true;
            this.lblSilenceInhibit.Location = new System.Drawing.Point(3, 10);
            this.lblSilenceInhibit.Name = "lblSilenceInhibit";
            this.lblSilenceInhibit.Size = new System.Drawing.Size(144, 13);
            this.lblSilenceInhibit.TabIndex = 0;
            this.lblSilenceInhibit.Text = "Silence Inhibit :";
            this.lblSilenceInhibit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStartupDelay
            // 
            this.tbStartupDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbStartupDelay.Location = new System.Drawing.Point(153, 111);
            this.tbStartupDelay.Name = "tbStartupDelay";
            this.tbStartupDelay.Size = new System.Drawing.Size(47, 20);
            this.tbStartupDelay.TabIndex = 4;
            this.tbStartupDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAutoSilence_KeyPress);
            // 
            // lblAutoUnsilMin
            // 
            this.lblAutoUnsilMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoUnsilMin.AutoEllipsis = true;
            this.lblAutoUnsilMin.AutoSize = true;
            this.lblAutoUnsilMin.Location = new System.Drawing.Point(219, 79);
            this.lblAutoUnsilMin.Name = "lblAutoUnsilMin";
            this.lblAutoUnsilMin.Size = new System.Drawing.Size(63, 13);
            this.lblAutoUnsilMin.TabIndex = 0;
            this.lblAutoUnsilMin.Text = "Minutes";
            this.lblAutoUnsilMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartupDelay
            // 
            this.lblStartupDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartupDelay.AutoEllipsis = true;
            this.lblStartupDelay.AutoSize = true;
            this.lblStartupDelay.Location = new System.Drawing.Point(3, 115);
            this.lblStartupDelay.Name = "lblStartupDelay";
            this.lblStartupDelay.Size = new System.Drawing.Size(144, 13);
            this.lblStartupDelay.TabIndex = 0;
            this.lblStartupDelay.Text = "Startup Delay :";
            this.lblStartupDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSilenceInhibit
            // 
            this.tbSilenceInhibit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbSilenceInhibit.Location = new System.Drawing.Point(153, 6);
            this.tbSilenceInhibit.Name = "tbSilenceInhibit";
            this.tbSilenceInhibit.Size = new System.Drawing.Size(47, 20);
            this.tbSilenceInhibit.TabIndex = 1;
            this.tbSilenceInhibit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAutoSilence_KeyPress);
            // 
            // lblAutoSilMin
            // 
            this.lblAutoSilMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoSilMin.AutoEllipsis = true;
            this.lblAutoSilMin.AutoSize = true;
            this.lblAutoSilMin.Location = new System.Drawing.Point(219, 44);
            this.lblAutoSilMin.Name = "lblAutoSilMin";
            this.lblAutoSilMin.Size = new System.Drawing.Size(63, 13);
            this.lblAutoSilMin.TabIndex = 0;
            this.lblAutoSilMin.Text = "Minutes";
            this.lblAutoSilMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAutoUnsilence
            // 
            this.tbAutoUnsilence.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbAutoUnsilence.Location = new System.Drawing.Point(153, 76);
            this.tbAutoUnsilence.Name = "tbAutoUnsilence";
            this.tbAutoUnsilence.Size = new System.Drawing.Size(47, 20);
            this.tbAutoUnsilence.TabIndex = 3;
            this.tbAutoUnsilence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAutoSilence_KeyPress);
            // 
            // lblSilenceInhibitMin
            // 
            this.lblSilenceInhibitMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSilenceInhibitMin.AutoEllipsis = true;
            this.lblSilenceInhibitMin.AutoSize = true;
            this.lblSilenceInhibitMin.Location = new System.Drawing.Point(219, 10);
            this.lblSilenceInhibitMin.Name = "lblSilenceInhibitMin";
            this.lblSilenceInhibitMin.Size = new System.Drawing.Size(63, 13);
            this.lblSilenceInhibitMin.TabIndex = 0;
            this.lblSilenceInhibitMin.Text = "Minutes";
            this.lblSilenceInhibitMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAutoSilence
            // 
            this.lblAutoSilence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoSilence.AutoEllipsis = true;
            this.lblAutoSilence.AutoSize = true;
            this.lblAutoSilence.Location = new System.Drawing.Point(3, 44);
            this.lblAutoSilence.Name = "lblAutoSilence";
            this.lblAutoSilence.Size = new System.Drawing.Size(144, 13);
            this.lblAutoSilence.TabIndex = 0;
            this.lblAutoSilence.Text = "Auto Silence :";
            this.lblAutoSilence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAutoUnsilence
            // 
            this.lblAutoUnsilence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoUnsilence.AutoEllipsis = true;
            this.lblAutoUnsilence.AutoSize = true;
            this.lblAutoUnsilence.Location = new System.Drawing.Point(3, 79);
            this.lblAutoUnsilence.Name = "lblAutoUnsilence";
            this.lblAutoUnsilence.Size = new System.Drawing.Size(144, 13);
            this.lblAutoUnsilence.TabIndex = 0;
            this.lblAutoUnsilence.Text = "Auto Unsilence :";
            this.lblAutoUnsilence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAutoSilence
            // 
            this.tbAutoSilence.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbAutoSilence.Location = new System.Drawing.Point(153, 40);
            this.tbAutoSilence.Name = "tbAutoSilence";
            this.tbAutoSilence.Size = new System.Drawing.Size(47, 20);
            this.tbAutoSilence.TabIndex = 2;
            this.tbAutoSilence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAutoSilence_KeyPress);
            // 
            // rdoEnabled
            // 
            this.rdoEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoEnabled.AutoSize = true;
            this.rdoEnabled.Checked = true;
            this.rdoEnabled.Location = new System.Drawing.Point(3, 5);
            this.rdoEnabled.Name = "rdoEnabled";
            this.rdoEnabled.Size = new System.Drawing.Size(107, 17);
            this.rdoEnabled.TabIndex = 1;
            this.rdoEnabled.TabStop = true;
            this.rdoEnabled.Text = "Enabled";
            this.rdoEnabled.UseVisualStyleBackColor = true;
            this.rdoEnabled.CheckedChanged += new System.EventHandler(this.rdoEnabled_CheckedChanged);
            // 
            // cboOutputPattern
            // 
            this.cboOutputPattern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOutputPattern.DropDownHeight = 310;
            this.cboOutputPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputPattern.FormattingEnabled = true;
            this.cboOutputPattern.IntegralHeight = false;
            this.cboOutputPattern.Location = new System.Drawing.Point(116, 89);
            this.cboOutputPattern.Name = "cboOutputPattern";
            this.cboOutputPattern.Size = new System.Drawing.Size(178, 21);
            this.cboOutputPattern.TabIndex = 5;
            // 
            // lblOPPattern
            // 
            this.lblOPPattern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOPPattern.AutoEllipsis = true;
            this.lblOPPattern.AutoSize = true;
            this.lblOPPattern.Location = new System.Drawing.Point(3, 93);
            this.lblOPPattern.Name = "lblOPPattern";
            this.lblOPPattern.Size = new System.Drawing.Size(82, 13);
            this.lblOPPattern.TabIndex = 0;
            this.lblOPPattern.Text = "Output Pattern :";
            this.lblOPPattern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSilenceable
            // 
            this.cbSilenceable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSilenceable.AutoSize = true;
            this.cbSilenceable.Location = new System.Drawing.Point(3, 62);
            this.cbSilenceable.Name = "cbSilenceable";
            this.cbSilenceable.Size = new System.Drawing.Size(107, 17);
            this.cbSilenceable.TabIndex = 4;
            this.cbSilenceable.Text = "Silenceable";
            this.cbSilenceable.UseVisualStyleBackColor = true;
            this.cbSilenceable.CheckedChanged += new System.EventHandler(this.cbSilenceable_CheckedChanged);
            // 
            // cbLatching
            // 
            this.cbLatching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLatching.AutoSize = true;
            this.cbLatching.Checked = true;
            this.cbLatching.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel2.SetColumnSpan(this.cbLatching, 2);
            this.cbLatching.Location = new System.Drawing.Point(3, 33);
            this.cbLatching.Name = "cbLatching";
            this.cbLatching.Size = new System.Drawing.Size(291, 17);
            this.cbLatching.TabIndex = 3;
            this.cbLatching.Text = "Latching";
            this.cbLatching.UseVisualStyleBackColor = true;
            // 
            // rdoDisabled
            // 
            this.rdoDisabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoDisabled.AutoSize = true;
            this.rdoDisabled.Location = new System.Drawing.Point(116, 5);
            this.rdoDisabled.Name = "rdoDisabled";
            this.rdoDisabled.Size = new System.Drawing.Size(178, 17);
            this.rdoDisabled.TabIndex = 2;
            this.rdoDisabled.TabStop = true;
            this.rdoDisabled.Text = "Disabled";
            this.rdoDisabled.UseVisualStyleBackColor = true;
            // 
            // btnApplyDefaults
            // 
            this.btnApplyDefaults.AutoSize = true;
            this.btnApplyDefaults.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApplyDefaults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApplyDefaults.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnApplyDefaults.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnApplyDefaults.Location = new System.Drawing.Point(201, 3);
            this.btnApplyDefaults.Name = "btnApplyDefaults";
            this.btnApplyDefaults.Size = new System.Drawing.Size(95, 28);
            this.btnApplyDefaults.TabIndex = 3;
            this.btnApplyDefaults.Text = "Apply Defaults";
            this.btnApplyDefaults.UseVisualStyleBackColor = true;
            this.btnApplyDefaults.Click += new System.EventHandler(this.btnApplyTemplate_Click);
            // 
            // epMapChar
            // 
            this.epMapChar.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnApplyDefaults, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 290);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(299, 34);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.96791F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.03209F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(305, 327);
            this.tableLayoutPanel4.TabIndex = 1;
            this.tableLayoutPanel4.TabStop = true;
            // 
            // MapCharacteristics
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(305, 327);
            this.Controls.Add(this.tableLayoutPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "MapCharacteristics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Map Characteristics";
            this.Load += new System.EventHandler(this.MapCharacteristics_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MapCharacteristics_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.gbOptTimers.ResumeLayout(false);
            this.gbOptTimers.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epMapChar)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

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
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    }
}
