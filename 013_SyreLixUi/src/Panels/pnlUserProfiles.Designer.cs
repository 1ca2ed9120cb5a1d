namespace SyreLix.Ui.Panels
{
    partial class pnlUserProfiles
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblProfileStatusValue = new System.Windows.Forms.Label();
            this.LblProfileStatusText = new System.Windows.Forms.Label();
            this.checkBoxFirmwareUpdate = new System.Windows.Forms.CheckBox();
            this.chbSelUnSelAll = new System.Windows.Forms.CheckBox();
            this.cbEvntHis = new System.Windows.Forms.CheckBox();
            this.cbUploadDownload = new System.Windows.Forms.CheckBox();
            this.tbAccessCode = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.cbSysInfo = new System.Windows.Forms.CheckBox();
            this.gbPanelMenus = new System.Windows.Forms.GroupBox();
            this.cbIOPointCntrl = new System.Windows.Forms.CheckBox();
            this.cbClearHistoryBuffer = new System.Windows.Forms.CheckBox();
            this.cbSLCMultiDeviceLocator = new System.Windows.Forms.CheckBox();
            this.cbSystemTests = new System.Windows.Forms.CheckBox();
            this.cbSLCDeviceLocator = new System.Windows.Forms.CheckBox();
            this.cbFireDrill = new System.Windows.Forms.CheckBox();
            this.cbSLCDeviceAdd = new System.Windows.Forms.CheckBox();
            this.cbIndicatorTest = new System.Windows.Forms.CheckBox();
            this.cbPointStatus = new System.Windows.Forms.CheckBox();
            this.cbWalkTestNoReport = new System.Windows.Forms.CheckBox();
            this.cbDisableREnablePoint = new System.Windows.Forms.CheckBox();
            this.cbWalkTestwithReport = new System.Windows.Forms.CheckBox();
            this.cbPointFunctions = new System.Windows.Forms.CheckBox();
            this.cbDialerTest = new System.Windows.Forms.CheckBox();
            this.lblProfileName = new System.Windows.Forms.Label();
            this.cbPanelProgrammingMenu = new System.Windows.Forms.CheckBox();
            this.gbPanelOperations = new System.Windows.Forms.GroupBox();
            this.checkBoxECSSuperUser = new System.Windows.Forms.CheckBox();
            this.checkBoxECSControlRequest = new System.Windows.Forms.CheckBox();
            this.cbF4Key = new System.Windows.Forms.CheckBox();
            this.cbSystemReset = new System.Windows.Forms.CheckBox();
            this.cbMultiSiteAccess = new System.Windows.Forms.CheckBox();
            this.cbSystemSilence = new System.Windows.Forms.CheckBox();
            this.cbF3Key = new System.Windows.Forms.CheckBox();
            this.cbEventAck = new System.Windows.Forms.CheckBox();
            this.cbF2Key = new System.Windows.Forms.CheckBox();
            this.cbUOptFireDrill = new System.Windows.Forms.CheckBox();
            this.cbF1Key = new System.Windows.Forms.CheckBox();
            this.tbProfileName = new System.Windows.Forms.TextBox();
            this.cbNetworkProgrammingMenu = new System.Windows.Forms.CheckBox();
            this.lblAccessCode = new System.Windows.Forms.Label();
            this.cbSetDT = new System.Windows.Forms.CheckBox();
            this.cbNetworkDiagnosticsMenu = new System.Windows.Forms.CheckBox();
            this.epUserCode = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            this.gbPanelMenus.SuspendLayout();
            this.gbPanelOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epUserCode)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.LblProfileStatusValue);
            this.panel1.Controls.Add(this.LblProfileStatusText);
            this.panel1.Controls.Add(this.checkBoxFirmwareUpdate);
            this.panel1.Controls.Add(this.chbSelUnSelAll);
            this.panel1.Controls.Add(this.cbEvntHis);
            this.panel1.Controls.Add(this.cbUploadDownload);
            this.panel1.Controls.Add(this.tbAccessCode);
            this.panel1.Controls.Add(this.tableLayoutPanel18);
            this.panel1.Controls.Add(this.cbSysInfo);
            this.panel1.Controls.Add(this.gbPanelMenus);
            this.panel1.Controls.Add(this.lblProfileName);
            this.panel1.Controls.Add(this.cbPanelProgrammingMenu);
            this.panel1.Controls.Add(this.gbPanelOperations);
            this.panel1.Controls.Add(this.tbProfileName);
            this.panel1.Controls.Add(this.cbNetworkProgrammingMenu);
            this.panel1.Controls.Add(this.lblAccessCode);
            this.panel1.Controls.Add(this.cbSetDT);
            this.panel1.Controls.Add(this.cbNetworkDiagnosticsMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1101, 614);
            this.panel1.TabIndex = 23;
            // 
            // LblProfileStatusValue
            // 
            this.LblProfileStatusValue.AutoSize = true;
            this.LblProfileStatusValue.Location = new System.Drawing.Point(973, 22);
            this.LblProfileStatusValue.Name = "lblPStatus";
            this.LblProfileStatusValue.Size = new System.Drawing.Size(0, 20);
            this.LblProfileStatusValue.TabIndex = 43;
            // 
            // LblProfileStatusText
            // 
            this.LblProfileStatusText.AutoSize = true;
            this.LblProfileStatusText.Location = new System.Drawing.Point(858, 22);
            this.LblProfileStatusText.Name = "lblProfile19";
            this.LblProfileStatusText.Size = new System.Drawing.Size(112, 20);
            this.LblProfileStatusText.TabIndex = 42;
            this.LblProfileStatusText.Text = "Profile Status :";
            // 
            // checkBoxFirmwareUpdate
            // 
            this.checkBoxFirmwareUpdate.AutoSize = true;
            this.checkBoxFirmwareUpdate.Location = new System.Drawing.Point(592, 285);
            this.checkBoxFirmwareUpdate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxFirmwareUpdate.Name = "checkBoxFirmwareUpdate";
            this.checkBoxFirmwareUpdate.Size = new System.Drawing.Size(260, 24);
            this.checkBoxFirmwareUpdate.TabIndex = 41;
            this.checkBoxFirmwareUpdate.Text = "Send/Receive Firmware Update";
            this.checkBoxFirmwareUpdate.UseVisualStyleBackColor = true;
            // 
            // chbSelUnSelAll
            // 
            this.chbSelUnSelAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbSelUnSelAll.Location = new System.Drawing.Point(592, 558);
            this.chbSelUnSelAll.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chbSelUnSelAll.Name = "chbSelUnSelAll";
            this.chbSelUnSelAll.Size = new System.Drawing.Size(195, 37);
            this.chbSelUnSelAll.TabIndex = 40;
            this.chbSelUnSelAll.Text = "Select All";
            this.chbSelUnSelAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbSelUnSelAll.UseVisualStyleBackColor = true;
            this.chbSelUnSelAll.CheckedChanged += new System.EventHandler(this.chbSelUnSelAll_CheckedChanged);
            // 
            // cbEvntHis
            // 
            this.cbEvntHis.AutoSize = true;
            this.cbEvntHis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbEvntHis.Location = new System.Drawing.Point(592, 18);
            this.cbEvntHis.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbEvntHis.Name = "cbEvntHis";
            this.cbEvntHis.Size = new System.Drawing.Size(129, 24);
            this.cbEvntHis.TabIndex = 25;
            this.cbEvntHis.Text = "Event History";
            this.cbEvntHis.UseVisualStyleBackColor = true;
            // 
            // cbUploadDownload
            // 
            this.cbUploadDownload.AutoSize = true;
            this.cbUploadDownload.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbUploadDownload.Location = new System.Drawing.Point(592, 249);
            this.cbUploadDownload.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbUploadDownload.Name = "cbUploadDownload";
            this.cbUploadDownload.Size = new System.Drawing.Size(161, 24);
            this.cbUploadDownload.TabIndex = 35;
            this.cbUploadDownload.Text = "Upload/Download";
            this.cbUploadDownload.UseVisualStyleBackColor = true;
            // 
            // tbAccessCode
            // 
            this.tbAccessCode.Location = new System.Drawing.Point(8, 108);
            this.tbAccessCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbAccessCode.MaxLength = 7;
            this.tbAccessCode.Name = "tbAccessCode";
            this.tbAccessCode.Size = new System.Drawing.Size(238, 26);
            this.tbAccessCode.TabIndex = 9;
            this.tbAccessCode.Visible = false;
            this.tbAccessCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAccessCode_KeyPress);
            this.tbAccessCode.Validating += new System.ComponentModel.CancelEventHandler(this.tbAccessCode_Validating);
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.AutoScroll = true;
            this.tableLayoutPanel18.AutoSize = true;
            this.tableLayoutPanel18.ColumnCount = 4;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.36166F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.0134F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.08281F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.54213F));
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 6;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.781585F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.494647F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.003242F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.790646F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 68.59689F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.123619F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(0, 631);
            this.tableLayoutPanel18.TabIndex = 8;
            // 
            // cbSysInfo
            // 
            this.cbSysInfo.AutoSize = true;
            this.cbSysInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSysInfo.Location = new System.Drawing.Point(592, 211);
            this.cbSysInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSysInfo.Name = "cbSysInfo";
            this.cbSysInfo.Size = new System.Drawing.Size(173, 24);
            this.cbSysInfo.TabIndex = 34;
            this.cbSysInfo.Text = "System Information";
            this.cbSysInfo.UseVisualStyleBackColor = true;
            // 
            // gbPanelMenus
            // 
            this.gbPanelMenus.AutoSize = true;
            this.gbPanelMenus.Controls.Add(this.cbIOPointCntrl);
            this.gbPanelMenus.Controls.Add(this.cbClearHistoryBuffer);
            this.gbPanelMenus.Controls.Add(this.cbSLCMultiDeviceLocator);
            this.gbPanelMenus.Controls.Add(this.cbSystemTests);
            this.gbPanelMenus.Controls.Add(this.cbSLCDeviceLocator);
            this.gbPanelMenus.Controls.Add(this.cbFireDrill);
            this.gbPanelMenus.Controls.Add(this.cbSLCDeviceAdd);
            this.gbPanelMenus.Controls.Add(this.cbIndicatorTest);
            this.gbPanelMenus.Controls.Add(this.cbPointStatus);
            this.gbPanelMenus.Controls.Add(this.cbWalkTestNoReport);
            this.gbPanelMenus.Controls.Add(this.cbDisableREnablePoint);
            this.gbPanelMenus.Controls.Add(this.cbWalkTestwithReport);
            this.gbPanelMenus.Controls.Add(this.cbPointFunctions);
            this.gbPanelMenus.Controls.Add(this.cbDialerTest);
            this.gbPanelMenus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbPanelMenus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbPanelMenus.Location = new System.Drawing.Point(300, 8);
            this.gbPanelMenus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbPanelMenus.Name = "gbPanelMenus";
            this.gbPanelMenus.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbPanelMenus.Size = new System.Drawing.Size(268, 606);
            this.gbPanelMenus.TabIndex = 4;
            this.gbPanelMenus.TabStop = false;
            this.gbPanelMenus.Text = "Panel Menus";
            // 
            // cbIOPointCntrl
            // 
            this.cbIOPointCntrl.AutoSize = true;
            this.cbIOPointCntrl.Location = new System.Drawing.Point(38, 531);
            this.cbIOPointCntrl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbIOPointCntrl.Name = "cbIOPointCntrl";
            this.cbIOPointCntrl.Size = new System.Drawing.Size(151, 24);
            this.cbIOPointCntrl.TabIndex = 24;
            this.cbIOPointCntrl.Text = "I/O Point Control";
            this.cbIOPointCntrl.UseVisualStyleBackColor = true;
            // 
            // cbClearHistoryBuffer
            // 
            this.cbClearHistoryBuffer.AutoSize = true;
            this.cbClearHistoryBuffer.Location = new System.Drawing.Point(38, 262);
            this.cbClearHistoryBuffer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbClearHistoryBuffer.Name = "cbClearHistoryBuffer";
            this.cbClearHistoryBuffer.Size = new System.Drawing.Size(173, 24);
            this.cbClearHistoryBuffer.TabIndex = 17;
            this.cbClearHistoryBuffer.Text = "Clear History Buffer";
            this.cbClearHistoryBuffer.UseVisualStyleBackColor = true;
            // 
            // cbSLCMultiDeviceLocator
            // 
            this.cbSLCMultiDeviceLocator.AutoSize = true;
            this.cbSLCMultiDeviceLocator.Location = new System.Drawing.Point(38, 492);
            this.cbSLCMultiDeviceLocator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSLCMultiDeviceLocator.Name = "cbSLCMultiDeviceLocator";
            this.cbSLCMultiDeviceLocator.Size = new System.Drawing.Size(222, 24);
            this.cbSLCMultiDeviceLocator.TabIndex = 23;
            this.cbSLCMultiDeviceLocator.Text = "SLC Multi - Device Locator";
            this.cbSLCMultiDeviceLocator.UseVisualStyleBackColor = true;
            // 
            // cbSystemTests
            // 
            this.cbSystemTests.AutoSize = true;
            this.cbSystemTests.Location = new System.Drawing.Point(15, 31);
            this.cbSystemTests.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSystemTests.Name = "cbSystemTests";
            this.cbSystemTests.Size = new System.Drawing.Size(131, 24);
            this.cbSystemTests.TabIndex = 11;
            this.cbSystemTests.Text = "System Tests";
            this.cbSystemTests.UseVisualStyleBackColor = true;
            this.cbSystemTests.CheckedChanged += new System.EventHandler(this.cbSystemTests_CheckedChanged);
            // 
            // cbSLCDeviceLocator
            // 
            this.cbSLCDeviceLocator.AutoSize = true;
            this.cbSLCDeviceLocator.Location = new System.Drawing.Point(38, 454);
            this.cbSLCDeviceLocator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSLCDeviceLocator.Name = "cbSLCDeviceLocator";
            this.cbSLCDeviceLocator.Size = new System.Drawing.Size(176, 24);
            this.cbSLCDeviceLocator.TabIndex = 22;
            this.cbSLCDeviceLocator.Text = "SLC Device Locator";
            this.cbSLCDeviceLocator.UseVisualStyleBackColor = true;
            // 
            // cbFireDrill
            // 
            this.cbFireDrill.AutoSize = true;
            this.cbFireDrill.Location = new System.Drawing.Point(38, 69);
            this.cbFireDrill.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbFireDrill.Name = "cbFireDrill";
            this.cbFireDrill.Size = new System.Drawing.Size(92, 24);
            this.cbFireDrill.TabIndex = 12;
            this.cbFireDrill.Text = "Fire Drill";
            this.cbFireDrill.UseVisualStyleBackColor = true;
            // 
            // cbSLCDeviceAdd
            // 
            this.cbSLCDeviceAdd.AutoSize = true;
            this.cbSLCDeviceAdd.Location = new System.Drawing.Point(38, 415);
            this.cbSLCDeviceAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSLCDeviceAdd.Name = "cbSLCDeviceAdd";
            this.cbSLCDeviceAdd.Size = new System.Drawing.Size(210, 24);
            this.cbSLCDeviceAdd.TabIndex = 21;
            this.cbSLCDeviceAdd.Text = "Set SLC Device Address";
            this.cbSLCDeviceAdd.UseVisualStyleBackColor = true;
            // 
            // cbIndicatorTest
            // 
            this.cbIndicatorTest.AutoSize = true;
            this.cbIndicatorTest.Location = new System.Drawing.Point(38, 108);
            this.cbIndicatorTest.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbIndicatorTest.Name = "cbIndicatorTest";
            this.cbIndicatorTest.Size = new System.Drawing.Size(132, 24);
            this.cbIndicatorTest.TabIndex = 13;
            this.cbIndicatorTest.Text = "Indicator Test";
            this.cbIndicatorTest.UseVisualStyleBackColor = true;
            // 
            // cbPointStatus
            // 
            this.cbPointStatus.AutoSize = true;
            this.cbPointStatus.Location = new System.Drawing.Point(38, 377);
            this.cbPointStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPointStatus.Name = "cbPointStatus";
            this.cbPointStatus.Size = new System.Drawing.Size(122, 24);
            this.cbPointStatus.TabIndex = 20;
            this.cbPointStatus.Text = "Point Status";
            this.cbPointStatus.UseVisualStyleBackColor = true;
            // 
            // cbWalkTestNoReport
            // 
            this.cbWalkTestNoReport.AutoSize = true;
            this.cbWalkTestNoReport.Location = new System.Drawing.Point(38, 146);
            this.cbWalkTestNoReport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbWalkTestNoReport.Name = "cbWalkTestNoReport";
            this.cbWalkTestNoReport.Size = new System.Drawing.Size(180, 24);
            this.cbWalkTestNoReport.TabIndex = 14;
            this.cbWalkTestNoReport.Text = "Walk Test no Report";
            this.cbWalkTestNoReport.UseVisualStyleBackColor = true;
            // 
            // cbDisableREnablePoint
            // 
            this.cbDisableREnablePoint.AutoSize = true;
            this.cbDisableREnablePoint.Location = new System.Drawing.Point(38, 338);
            this.cbDisableREnablePoint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDisableREnablePoint.Name = "cbDisableREnablePoint";
            this.cbDisableREnablePoint.Size = new System.Drawing.Size(182, 24);
            this.cbDisableREnablePoint.TabIndex = 19;
            this.cbDisableREnablePoint.Text = "Disable/Enable Point";
            this.cbDisableREnablePoint.UseVisualStyleBackColor = true;
            // 
            // cbWalkTestwithReport
            // 
            this.cbWalkTestwithReport.AutoSize = true;
            this.cbWalkTestwithReport.Location = new System.Drawing.Point(38, 185);
            this.cbWalkTestwithReport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbWalkTestwithReport.Name = "cbWalkTestwithReport";
            this.cbWalkTestwithReport.Size = new System.Drawing.Size(190, 24);
            this.cbWalkTestwithReport.TabIndex = 15;
            this.cbWalkTestwithReport.Text = "Walk Test with Report";
            this.cbWalkTestwithReport.UseVisualStyleBackColor = true;
            // 
            // cbPointFunctions
            // 
            this.cbPointFunctions.AutoSize = true;
            this.cbPointFunctions.Location = new System.Drawing.Point(15, 300);
            this.cbPointFunctions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPointFunctions.Name = "cbPointFunctions";
            this.cbPointFunctions.Size = new System.Drawing.Size(145, 24);
            this.cbPointFunctions.TabIndex = 18;
            this.cbPointFunctions.Text = "Point Functions";
            this.cbPointFunctions.UseVisualStyleBackColor = true;
            this.cbPointFunctions.CheckedChanged += new System.EventHandler(this.cbPointFunctions_CheckedChanged);
            // 
            // cbDialerTest
            // 
            this.cbDialerTest.AutoSize = true;
            this.cbDialerTest.Location = new System.Drawing.Point(38, 223);
            this.cbDialerTest.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbDialerTest.Name = "cbDialerTest";
            this.cbDialerTest.Size = new System.Drawing.Size(111, 24);
            this.cbDialerTest.TabIndex = 16;
            this.cbDialerTest.Text = "Dialer Test";
            this.cbDialerTest.UseVisualStyleBackColor = true;
            // 
            // lblProfileName
            // 
            this.lblProfileName.AutoEllipsis = true;
            this.lblProfileName.AutoSize = true;
            this.lblProfileName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblProfileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfileName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblProfileName.Location = new System.Drawing.Point(8, 8);
            this.lblProfileName.Margin = new System.Windows.Forms.Padding(0);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new System.Drawing.Size(113, 22);
            this.lblProfileName.TabIndex = 0;
            this.lblProfileName.Text = "Profile Name";
            this.lblProfileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPanelProgrammingMenu
            // 
            this.cbPanelProgrammingMenu.AutoSize = true;
            this.cbPanelProgrammingMenu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbPanelProgrammingMenu.Location = new System.Drawing.Point(592, 172);
            this.cbPanelProgrammingMenu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbPanelProgrammingMenu.Name = "cbPanelProgrammingMenu";
            this.cbPanelProgrammingMenu.Size = new System.Drawing.Size(173, 24);
            this.cbPanelProgrammingMenu.TabIndex = 33;
            this.cbPanelProgrammingMenu.Text = "Panel Programming";
            this.cbPanelProgrammingMenu.UseVisualStyleBackColor = true;
            // 
            // gbPanelOperations
            // 
            this.gbPanelOperations.AutoSize = true;
            this.gbPanelOperations.Controls.Add(this.checkBoxECSSuperUser);
            this.gbPanelOperations.Controls.Add(this.checkBoxECSControlRequest);
            this.gbPanelOperations.Controls.Add(this.cbF4Key);
            this.gbPanelOperations.Controls.Add(this.cbSystemReset);
            this.gbPanelOperations.Controls.Add(this.cbMultiSiteAccess);
            this.gbPanelOperations.Controls.Add(this.cbSystemSilence);
            this.gbPanelOperations.Controls.Add(this.cbF3Key);
            this.gbPanelOperations.Controls.Add(this.cbEventAck);
            this.gbPanelOperations.Controls.Add(this.cbF2Key);
            this.gbPanelOperations.Controls.Add(this.cbUOptFireDrill);
            this.gbPanelOperations.Controls.Add(this.cbF1Key);
            this.gbPanelOperations.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbPanelOperations.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbPanelOperations.Location = new System.Drawing.Point(8, 146);
            this.gbPanelOperations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbPanelOperations.Name = "gbPanelOperations";
            this.gbPanelOperations.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbPanelOperations.Size = new System.Drawing.Size(306, 485);
            this.gbPanelOperations.TabIndex = 3;
            this.gbPanelOperations.TabStop = false;
            this.gbPanelOperations.Text = "Panel Operations";
            // 
            // checkBoxECSSuperUser
            // 
            this.checkBoxECSSuperUser.AutoSize = true;
            this.checkBoxECSSuperUser.Location = new System.Drawing.Point(15, 374);
            this.checkBoxECSSuperUser.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxECSSuperUser.Name = "checkBoxECSSuperUser";
            this.checkBoxECSSuperUser.Size = new System.Drawing.Size(153, 24);
            this.checkBoxECSSuperUser.TabIndex = 38;
            this.checkBoxECSSuperUser.Text = "ECS Super User";
            this.checkBoxECSSuperUser.UseVisualStyleBackColor = true;
            this.checkBoxECSSuperUser.CheckedChanged += new System.EventHandler(this.checkBoxECSSuperUser_CheckedChanged);
            // 
            // checkBoxECSControlRequest
            // 
            this.checkBoxECSControlRequest.AutoSize = true;
            this.checkBoxECSControlRequest.Location = new System.Drawing.Point(15, 409);
            this.checkBoxECSControlRequest.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxECSControlRequest.Name = "checkBoxECSControlRequest";
            this.checkBoxECSControlRequest.Size = new System.Drawing.Size(188, 24);
            this.checkBoxECSControlRequest.TabIndex = 37;
            this.checkBoxECSControlRequest.Text = "ECS Control Request";
            this.checkBoxECSControlRequest.UseVisualStyleBackColor = true;
            // 
            // cbF4Key
            // 
            this.cbF4Key.AutoSize = true;
            this.cbF4Key.Location = new System.Drawing.Point(15, 300);
            this.cbF4Key.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbF4Key.Name = "cbF4Key";
            this.cbF4Key.Size = new System.Drawing.Size(84, 24);
            this.cbF4Key.TabIndex = 10;
            this.cbF4Key.Text = "F4 Key";
            this.cbF4Key.UseVisualStyleBackColor = true;
            // 
            // cbSystemReset
            // 
            this.cbSystemReset.AutoSize = true;
            this.cbSystemReset.Location = new System.Drawing.Point(15, 31);
            this.cbSystemReset.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSystemReset.Name = "cbSystemReset";
            this.cbSystemReset.Size = new System.Drawing.Size(135, 24);
            this.cbSystemReset.TabIndex = 3;
            this.cbSystemReset.Text = "System Reset";
            this.cbSystemReset.UseVisualStyleBackColor = true;
            // 
            // cbMultiSiteAccess
            // 
            this.cbMultiSiteAccess.AutoSize = true;
            this.cbMultiSiteAccess.Location = new System.Drawing.Point(15, 338);
            this.cbMultiSiteAccess.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbMultiSiteAccess.Name = "cbMultiSiteAccess";
            this.cbMultiSiteAccess.Size = new System.Drawing.Size(157, 24);
            this.cbMultiSiteAccess.TabIndex = 36;
            this.cbMultiSiteAccess.Text = "Multi-Site Access";
            this.cbMultiSiteAccess.UseVisualStyleBackColor = true;
            // 
            // cbSystemSilence
            // 
            this.cbSystemSilence.AutoSize = true;
            this.cbSystemSilence.Location = new System.Drawing.Point(15, 69);
            this.cbSystemSilence.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSystemSilence.Name = "cbSystemSilence";
            this.cbSystemSilence.Size = new System.Drawing.Size(144, 24);
            this.cbSystemSilence.TabIndex = 4;
            this.cbSystemSilence.Text = "System Silence";
            this.cbSystemSilence.UseVisualStyleBackColor = true;
            // 
            // cbF3Key
            // 
            this.cbF3Key.AutoSize = true;
            this.cbF3Key.Location = new System.Drawing.Point(15, 262);
            this.cbF3Key.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbF3Key.Name = "cbF3Key";
            this.cbF3Key.Size = new System.Drawing.Size(84, 24);
            this.cbF3Key.TabIndex = 9;
            this.cbF3Key.Text = "F3 Key";
            this.cbF3Key.UseVisualStyleBackColor = true;
            // 
            // cbEventAck
            // 
            this.cbEventAck.AutoSize = true;
            this.cbEventAck.Location = new System.Drawing.Point(15, 108);
            this.cbEventAck.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbEventAck.Name = "cbEventAck";
            this.cbEventAck.Size = new System.Drawing.Size(175, 24);
            this.cbEventAck.TabIndex = 5;
            this.cbEventAck.Text = "Event Acknowledge";
            this.cbEventAck.UseVisualStyleBackColor = true;
            // 
            // cbF2Key
            // 
            this.cbF2Key.AutoSize = true;
            this.cbF2Key.Location = new System.Drawing.Point(15, 223);
            this.cbF2Key.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbF2Key.Name = "cbF2Key";
            this.cbF2Key.Size = new System.Drawing.Size(84, 24);
            this.cbF2Key.TabIndex = 8;
            this.cbF2Key.Text = "F2 Key";
            this.cbF2Key.UseVisualStyleBackColor = true;
            // 
            // cbUOptFireDrill
            // 
            this.cbUOptFireDrill.AutoSize = true;
            this.cbUOptFireDrill.Location = new System.Drawing.Point(15, 146);
            this.cbUOptFireDrill.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbUOptFireDrill.Name = "cbUOptFireDrill";
            this.cbUOptFireDrill.Size = new System.Drawing.Size(92, 24);
            this.cbUOptFireDrill.TabIndex = 6;
            this.cbUOptFireDrill.Text = "Fire Drill";
            this.cbUOptFireDrill.UseVisualStyleBackColor = true;
            // 
            // cbF1Key
            // 
            this.cbF1Key.AutoSize = true;
            this.cbF1Key.Location = new System.Drawing.Point(15, 185);
            this.cbF1Key.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbF1Key.Name = "cbF1Key";
            this.cbF1Key.Size = new System.Drawing.Size(84, 24);
            this.cbF1Key.TabIndex = 7;
            this.cbF1Key.Text = "F1 Key";
            this.cbF1Key.UseVisualStyleBackColor = true;
            // 
            // tbProfileName
            // 
            this.tbProfileName.Location = new System.Drawing.Point(8, 38);
            this.tbProfileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbProfileName.MaxLength = 20;
            this.tbProfileName.Name = "tbProfileName";
            this.tbProfileName.Size = new System.Drawing.Size(238, 26);
            this.tbProfileName.TabIndex = 1;
            this.tbProfileName.TextChanged += new System.EventHandler(this.tbProfileName_TextChanged);
            // 
            // cbNetworkProgrammingMenu
            // 
            this.cbNetworkProgrammingMenu.AutoSize = true;
            this.cbNetworkProgrammingMenu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbNetworkProgrammingMenu.Location = new System.Drawing.Point(592, 134);
            this.cbNetworkProgrammingMenu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbNetworkProgrammingMenu.Name = "cbNetworkProgrammingMenu";
            this.cbNetworkProgrammingMenu.Size = new System.Drawing.Size(191, 24);
            this.cbNetworkProgrammingMenu.TabIndex = 32;
            this.cbNetworkProgrammingMenu.Text = "Network Programming";
            this.cbNetworkProgrammingMenu.UseVisualStyleBackColor = true;
            // 
            // lblAccessCode
            // 
            this.lblAccessCode.AutoEllipsis = true;
            this.lblAccessCode.AutoSize = true;
            this.lblAccessCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAccessCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblAccessCode.Location = new System.Drawing.Point(8, 77);
            this.lblAccessCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccessCode.Name = "lblAccessCode";
            this.lblAccessCode.Size = new System.Drawing.Size(216, 22);
            this.lblAccessCode.TabIndex = 1;
            this.lblAccessCode.Text = "Access Code (4 - 7 digits)";
            this.lblAccessCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccessCode.Visible = false;
            // 
            // cbSetDT
            // 
            this.cbSetDT.AutoSize = true;
            this.cbSetDT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSetDT.Location = new System.Drawing.Point(592, 57);
            this.cbSetDT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbSetDT.Name = "cbSetDT";
            this.cbSetDT.Size = new System.Drawing.Size(152, 24);
            this.cbSetDT.TabIndex = 26;
            this.cbSetDT.Text = "Set Time && Date";
            this.cbSetDT.UseVisualStyleBackColor = true;
            // 
            // cbNetworkDiagnosticsMenu
            // 
            this.cbNetworkDiagnosticsMenu.AutoSize = true;
            this.cbNetworkDiagnosticsMenu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbNetworkDiagnosticsMenu.Location = new System.Drawing.Point(592, 95);
            this.cbNetworkDiagnosticsMenu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbNetworkDiagnosticsMenu.Name = "cbNetworkDiagnosticsMenu";
            this.cbNetworkDiagnosticsMenu.Size = new System.Drawing.Size(180, 24);
            this.cbNetworkDiagnosticsMenu.TabIndex = 27;
            this.cbNetworkDiagnosticsMenu.Text = "Network Diagnostics";
            this.cbNetworkDiagnosticsMenu.UseVisualStyleBackColor = true;
            // 
            // epUserCode
            // 
            this.epUserCode.ContainerControl = this;
            // 
            // pnlUserProfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "pnlUserProfiles";
            this.Size = new System.Drawing.Size(1101, 614);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlUserProfiles_HelpRequested);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbPanelMenus.ResumeLayout(false);
            this.gbPanelMenus.PerformLayout();
            this.gbPanelOperations.ResumeLayout(false);
            this.gbPanelOperations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epUserCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbEvntHis;
        private System.Windows.Forms.CheckBox cbUploadDownload;
        private System.Windows.Forms.TextBox tbAccessCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.CheckBox cbSysInfo;
        private System.Windows.Forms.GroupBox gbPanelMenus;
        private System.Windows.Forms.CheckBox cbIOPointCntrl;
        private System.Windows.Forms.CheckBox cbClearHistoryBuffer;
        private System.Windows.Forms.CheckBox cbSLCMultiDeviceLocator;
        private System.Windows.Forms.CheckBox cbSystemTests;
        private System.Windows.Forms.CheckBox cbSLCDeviceLocator;
        private System.Windows.Forms.CheckBox cbFireDrill;
        private System.Windows.Forms.CheckBox cbSLCDeviceAdd;
        private System.Windows.Forms.CheckBox cbIndicatorTest;
        private System.Windows.Forms.CheckBox cbPointStatus;
        private System.Windows.Forms.CheckBox cbWalkTestNoReport;
        private System.Windows.Forms.CheckBox cbDisableREnablePoint;
        private System.Windows.Forms.CheckBox cbWalkTestwithReport;
        private System.Windows.Forms.CheckBox cbPointFunctions;
        private System.Windows.Forms.CheckBox cbDialerTest;
        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.CheckBox cbPanelProgrammingMenu;
        private System.Windows.Forms.GroupBox gbPanelOperations;
        private System.Windows.Forms.CheckBox cbF4Key;
        private System.Windows.Forms.CheckBox cbSystemReset;
        private System.Windows.Forms.CheckBox cbMultiSiteAccess;
        private System.Windows.Forms.CheckBox cbSystemSilence;
        private System.Windows.Forms.CheckBox cbF3Key;
        private System.Windows.Forms.CheckBox cbEventAck;
        private System.Windows.Forms.CheckBox cbF2Key;
        private System.Windows.Forms.CheckBox cbUOptFireDrill;
        private System.Windows.Forms.CheckBox cbF1Key;
        private System.Windows.Forms.TextBox tbProfileName;
        private System.Windows.Forms.CheckBox cbNetworkProgrammingMenu;
        private System.Windows.Forms.Label lblAccessCode;
        private System.Windows.Forms.CheckBox cbSetDT;
        private System.Windows.Forms.CheckBox cbNetworkDiagnosticsMenu;
        private System.Windows.Forms.ErrorProvider epUserCode;
        private System.Windows.Forms.CheckBox chbSelUnSelAll;
        private System.Windows.Forms.CheckBox checkBoxECSSuperUser;
        private System.Windows.Forms.CheckBox checkBoxECSControlRequest;
        private System.Windows.Forms.CheckBox checkBoxFirmwareUpdate;
        private System.Windows.Forms.Label LblProfileStatusText;
        private System.Windows.Forms.Label LblProfileStatusValue;
    }
}
