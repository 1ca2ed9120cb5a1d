namespace SyreLix.Ui.v5.Panels
{
    partial class pnlUserProfiles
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(542, 399);
            this.panel1.TabIndex = 23;
            // 
            // chbSelUnSelAll
            // 
            this.chbSelUnSelAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbSelUnSelAll.Location = new System.Drawing.Point(395, 363);
            this.chbSelUnSelAll.Name = "chbSelUnSelAll";
            this.chbSelUnSelAll.Size = new System.Drawing.Size(130, 24);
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
            this.cbEvntHis.Location = new System.Drawing.Point(395, 12);
            this.cbEvntHis.Name = "cbEvntHis";
            this.cbEvntHis.Size = new System.Drawing.Size(89, 17);
            this.cbEvntHis.TabIndex = 25;
            this.cbEvntHis.Text = "Event History";
            this.cbEvntHis.UseVisualStyleBackColor = true;
            // 
            // cbUploadDownload
            // 
            this.cbUploadDownload.AutoSize = true;
            this.cbUploadDownload.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbUploadDownload.Location = new System.Drawing.Point(395, 162);
            this.cbUploadDownload.Name = "cbUploadDownload";
            this.cbUploadDownload.Size = new System.Drawing.Size(113, 17);
            this.cbUploadDownload.TabIndex = 35;
            this.cbUploadDownload.Text = "Upload/Download";
            this.cbUploadDownload.UseVisualStyleBackColor = true;
            // 
            // tbAccessCode
            // 
            this.tbAccessCode.Location = new System.Drawing.Point(5, 70);
            this.tbAccessCode.MaxLength = 7;
            this.tbAccessCode.Name = "tbAccessCode";
            this.tbAccessCode.Size = new System.Drawing.Size(160, 20);
            this.tbAccessCode.TabIndex = 9;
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
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 6;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.781585F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.494647F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.003242F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.790646F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 68.59689F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.123619F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(0, 399);
            this.tableLayoutPanel18.TabIndex = 8;
            // 
            // cbSysInfo
            // 
            this.cbSysInfo.AutoSize = true;
            this.cbSysInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSysInfo.Location = new System.Drawing.Point(395, 137);
            this.cbSysInfo.Name = "cbSysInfo";
            this.cbSysInfo.Size = new System.Drawing.Size(115, 17);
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
            this.gbPanelMenus.Location = new System.Drawing.Point(200, 5);
            this.gbPanelMenus.Name = "gbPanelMenus";
            this.gbPanelMenus.Size = new System.Drawing.Size(186, 381);
            this.gbPanelMenus.TabIndex = 4;
            this.gbPanelMenus.TabStop = false;
            this.gbPanelMenus.Text = "Panel Menus";
            // 
            // cbIOPointCntrl
            // 
            this.cbIOPointCntrl.AutoSize = true;
            this.cbIOPointCntrl.Location = new System.Drawing.Point(25, 345);
            this.cbIOPointCntrl.Name = "cbIOPointCntrl";
            this.cbIOPointCntrl.Size = new System.Drawing.Size(105, 17);
            this.cbIOPointCntrl.TabIndex = 24;
            this.cbIOPointCntrl.Text = "I/O Point Control";
            this.cbIOPointCntrl.UseVisualStyleBackColor = true;
            // 
            // cbClearHistoryBuffer
            // 
            this.cbClearHistoryBuffer.AutoSize = true;
            this.cbClearHistoryBuffer.Location = new System.Drawing.Point(25, 170);
            this.cbClearHistoryBuffer.Name = "cbClearHistoryBuffer";
            this.cbClearHistoryBuffer.Size = new System.Drawing.Size(116, 17);
            this.cbClearHistoryBuffer.TabIndex = 17;
            this.cbClearHistoryBuffer.Text = "Clear History Buffer";
            this.cbClearHistoryBuffer.UseVisualStyleBackColor = true;
            // 
            // cbSLCMultiDeviceLocator
            // 
            this.cbSLCMultiDeviceLocator.AutoSize = true;
            this.cbSLCMultiDeviceLocator.Location = new System.Drawing.Point(25, 320);
            this.cbSLCMultiDeviceLocator.Name = "cbSLCMultiDeviceLocator";
            this.cbSLCMultiDeviceLocator.Size = new System.Drawing.Size(153, 17);
            this.cbSLCMultiDeviceLocator.TabIndex = 23;
            this.cbSLCMultiDeviceLocator.Text = "SLC Multi - Device Locator";
            this.cbSLCMultiDeviceLocator.UseVisualStyleBackColor = true;
            // 
            // cbSystemTests
            // 
            this.cbSystemTests.AutoSize = true;
            this.cbSystemTests.Location = new System.Drawing.Point(10, 20);
            this.cbSystemTests.Name = "cbSystemTests";
            this.cbSystemTests.Size = new System.Drawing.Size(89, 17);
            this.cbSystemTests.TabIndex = 11;
            this.cbSystemTests.Text = "System Tests";
            this.cbSystemTests.UseVisualStyleBackColor = true;
            this.cbSystemTests.CheckedChanged += new System.EventHandler(this.cbSystemTests_CheckedChanged);
            // 
            // cbSLCDeviceLocator
            // 
            this.cbSLCDeviceLocator.AutoSize = true;
            this.cbSLCDeviceLocator.Location = new System.Drawing.Point(25, 295);
            this.cbSLCDeviceLocator.Name = "cbSLCDeviceLocator";
            this.cbSLCDeviceLocator.Size = new System.Drawing.Size(122, 17);
            this.cbSLCDeviceLocator.TabIndex = 22;
            this.cbSLCDeviceLocator.Text = "SLC Device Locator";
            this.cbSLCDeviceLocator.UseVisualStyleBackColor = true;
            // 
            // cbFireDrill
            // 
            this.cbFireDrill.AutoSize = true;
            this.cbFireDrill.Location = new System.Drawing.Point(25, 45);
            this.cbFireDrill.Name = "cbFireDrill";
            this.cbFireDrill.Size = new System.Drawing.Size(63, 17);
            this.cbFireDrill.TabIndex = 12;
            this.cbFireDrill.Text = "Fire Drill";
            this.cbFireDrill.UseVisualStyleBackColor = true;
            // 
            // cbSLCDeviceAdd
            // 
            this.cbSLCDeviceAdd.AutoSize = true;
            this.cbSLCDeviceAdd.Location = new System.Drawing.Point(25, 270);
            this.cbSLCDeviceAdd.Name = "cbSLCDeviceAdd";
            this.cbSLCDeviceAdd.Size = new System.Drawing.Size(143, 17);
            this.cbSLCDeviceAdd.TabIndex = 21;
            this.cbSLCDeviceAdd.Text = "Set SLC Device Address";
            this.cbSLCDeviceAdd.UseVisualStyleBackColor = true;
            // 
            // cbIndicatorTest
            // 
            this.cbIndicatorTest.AutoSize = true;
            this.cbIndicatorTest.Location = new System.Drawing.Point(25, 70);
            this.cbIndicatorTest.Name = "cbIndicatorTest";
            this.cbIndicatorTest.Size = new System.Drawing.Size(91, 17);
            this.cbIndicatorTest.TabIndex = 13;
            this.cbIndicatorTest.Text = "Indicator Test";
            this.cbIndicatorTest.UseVisualStyleBackColor = true;
            // 
            // cbPointStatus
            // 
            this.cbPointStatus.AutoSize = true;
            this.cbPointStatus.Location = new System.Drawing.Point(25, 245);
            this.cbPointStatus.Name = "cbPointStatus";
            this.cbPointStatus.Size = new System.Drawing.Size(83, 17);
            this.cbPointStatus.TabIndex = 20;
            this.cbPointStatus.Text = "Point Status";
            this.cbPointStatus.UseVisualStyleBackColor = true;
            // 
            // cbWalkTestNoReport
            // 
            this.cbWalkTestNoReport.AutoSize = true;
            this.cbWalkTestNoReport.Location = new System.Drawing.Point(25, 95);
            this.cbWalkTestNoReport.Name = "cbWalkTestNoReport";
            this.cbWalkTestNoReport.Size = new System.Drawing.Size(125, 17);
            this.cbWalkTestNoReport.TabIndex = 14;
            this.cbWalkTestNoReport.Text = "Walk Test no Report";
            this.cbWalkTestNoReport.UseVisualStyleBackColor = true;
            // 
            // cbDisableREnablePoint
            // 
            this.cbDisableREnablePoint.AutoSize = true;
            this.cbDisableREnablePoint.Location = new System.Drawing.Point(25, 220);
            this.cbDisableREnablePoint.Name = "cbDisableREnablePoint";
            this.cbDisableREnablePoint.Size = new System.Drawing.Size(126, 17);
            this.cbDisableREnablePoint.TabIndex = 19;
            this.cbDisableREnablePoint.Text = "Disable/Enable Point";
            this.cbDisableREnablePoint.UseVisualStyleBackColor = true;
            // 
            // cbWalkTestwithReport
            // 
            this.cbWalkTestwithReport.AutoSize = true;
            this.cbWalkTestwithReport.Location = new System.Drawing.Point(25, 120);
            this.cbWalkTestwithReport.Name = "cbWalkTestwithReport";
            this.cbWalkTestwithReport.Size = new System.Drawing.Size(132, 17);
            this.cbWalkTestwithReport.TabIndex = 15;
            this.cbWalkTestwithReport.Text = "Walk Test with Report";
            this.cbWalkTestwithReport.UseVisualStyleBackColor = true;
            // 
            // cbPointFunctions
            // 
            this.cbPointFunctions.AutoSize = true;
            this.cbPointFunctions.Location = new System.Drawing.Point(10, 195);
            this.cbPointFunctions.Name = "cbPointFunctions";
            this.cbPointFunctions.Size = new System.Drawing.Size(99, 17);
            this.cbPointFunctions.TabIndex = 18;
            this.cbPointFunctions.Text = "Point Functions";
            this.cbPointFunctions.UseVisualStyleBackColor = true;
            this.cbPointFunctions.CheckedChanged += new System.EventHandler(this.cbPointFunctions_CheckedChanged);
            // 
            // cbDialerTest
            // 
            this.cbDialerTest.AutoSize = true;
            this.cbDialerTest.Location = new System.Drawing.Point(25, 145);
            this.cbDialerTest.Name = "cbDialerTest";
            this.cbDialerTest.Size = new System.Drawing.Size(77, 17);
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
            this.lblProfileName.Location = new System.Drawing.Point(5, 5);
            this.lblProfileName.Margin = new System.Windows.Forms.Padding(0);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new System.Drawing.Size(79, 15);
            this.lblProfileName.TabIndex = 0;
            this.lblProfileName.Text = "Profile Name";
            this.lblProfileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPanelProgrammingMenu
            // 
            this.cbPanelProgrammingMenu.AutoSize = true;
            this.cbPanelProgrammingMenu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbPanelProgrammingMenu.Location = new System.Drawing.Point(395, 112);
            this.cbPanelProgrammingMenu.Name = "cbPanelProgrammingMenu";
            this.cbPanelProgrammingMenu.Size = new System.Drawing.Size(117, 17);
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
            this.gbPanelOperations.Location = new System.Drawing.Point(5, 95);
            this.gbPanelOperations.Name = "gbPanelOperations";
            this.gbPanelOperations.Size = new System.Drawing.Size(188, 302);
            this.gbPanelOperations.TabIndex = 3;
            this.gbPanelOperations.TabStop = false;
            this.gbPanelOperations.Text = "Panel Operations";
            // 
            // checkBoxECSSuperUser
            // 
            this.checkBoxECSSuperUser.AutoSize = true;
            this.checkBoxECSSuperUser.Location = new System.Drawing.Point(10, 243);
            this.checkBoxECSSuperUser.Name = "checkBoxECSSuperUser";
            this.checkBoxECSSuperUser.Size = new System.Drawing.Size(103, 17);
            this.checkBoxECSSuperUser.TabIndex = 38;
            this.checkBoxECSSuperUser.Text = "ECS Super User";
            this.checkBoxECSSuperUser.UseVisualStyleBackColor = true;
            this.checkBoxECSSuperUser.CheckedChanged += new System.EventHandler(this.checkBoxECSSuperUser_CheckedChanged);
            // 
            // checkBoxECSControlRequest
            // 
            this.checkBoxECSControlRequest.AutoSize = true;
            this.checkBoxECSControlRequest.Location = new System.Drawing.Point(10, 266);
            this.checkBoxECSControlRequest.Name = "checkBoxECSControlRequest";
            this.checkBoxECSControlRequest.Size = new System.Drawing.Size(126, 17);
            this.checkBoxECSControlRequest.TabIndex = 37;
            this.checkBoxECSControlRequest.Text = "ECS Control Request";
            this.checkBoxECSControlRequest.UseVisualStyleBackColor = true;
            // 
            // cbF4Key
            // 
            this.cbF4Key.AutoSize = true;
            this.cbF4Key.Location = new System.Drawing.Point(10, 195);
            this.cbF4Key.Name = "cbF4Key";
            this.cbF4Key.Size = new System.Drawing.Size(59, 17);
            this.cbF4Key.TabIndex = 10;
            this.cbF4Key.Text = "F4 Key";
            this.cbF4Key.UseVisualStyleBackColor = true;
            // 
            // cbSystemReset
            // 
            this.cbSystemReset.AutoSize = true;
            this.cbSystemReset.Location = new System.Drawing.Point(10, 20);
            this.cbSystemReset.Name = "cbSystemReset";
            this.cbSystemReset.Size = new System.Drawing.Size(91, 17);
            this.cbSystemReset.TabIndex = 3;
            this.cbSystemReset.Text = "System Reset";
            this.cbSystemReset.UseVisualStyleBackColor = true;
            // 
            // cbMultiSiteAccess
            // 
            this.cbMultiSiteAccess.AutoSize = true;
            this.cbMultiSiteAccess.Location = new System.Drawing.Point(10, 220);
            this.cbMultiSiteAccess.Name = "cbMultiSiteAccess";
            this.cbMultiSiteAccess.Size = new System.Drawing.Size(107, 17);
            this.cbMultiSiteAccess.TabIndex = 36;
            this.cbMultiSiteAccess.Text = "Multi-Site Access";
            this.cbMultiSiteAccess.UseVisualStyleBackColor = true;
            // 
            // cbSystemSilence
            // 
            this.cbSystemSilence.AutoSize = true;
            this.cbSystemSilence.Location = new System.Drawing.Point(10, 45);
            this.cbSystemSilence.Name = "cbSystemSilence";
            this.cbSystemSilence.Size = new System.Drawing.Size(98, 17);
            this.cbSystemSilence.TabIndex = 4;
            this.cbSystemSilence.Text = "System Silence";
            this.cbSystemSilence.UseVisualStyleBackColor = true;
            // 
            // cbF3Key
            // 
            this.cbF3Key.AutoSize = true;
            this.cbF3Key.Location = new System.Drawing.Point(10, 170);
            this.cbF3Key.Name = "cbF3Key";
            this.cbF3Key.Size = new System.Drawing.Size(59, 17);
            this.cbF3Key.TabIndex = 9;
            this.cbF3Key.Text = "F3 Key";
            this.cbF3Key.UseVisualStyleBackColor = true;
            // 
            // cbEventAck
            // 
            this.cbEventAck.AutoSize = true;
            this.cbEventAck.Location = new System.Drawing.Point(10, 70);
            this.cbEventAck.Name = "cbEventAck";
            this.cbEventAck.Size = new System.Drawing.Size(122, 17);
            this.cbEventAck.TabIndex = 5;
            this.cbEventAck.Text = "Event Acknowledge";
            this.cbEventAck.UseVisualStyleBackColor = true;
            // 
            // cbF2Key
            // 
            this.cbF2Key.AutoSize = true;
            this.cbF2Key.Location = new System.Drawing.Point(10, 145);
            this.cbF2Key.Name = "cbF2Key";
            this.cbF2Key.Size = new System.Drawing.Size(59, 17);
            this.cbF2Key.TabIndex = 8;
            this.cbF2Key.Text = "F2 Key";
            this.cbF2Key.UseVisualStyleBackColor = true;
            // 
            // cbUOptFireDrill
            // 
            this.cbUOptFireDrill.AutoSize = true;
            this.cbUOptFireDrill.Location = new System.Drawing.Point(10, 95);
            this.cbUOptFireDrill.Name = "cbUOptFireDrill";
            this.cbUOptFireDrill.Size = new System.Drawing.Size(63, 17);
            this.cbUOptFireDrill.TabIndex = 6;
            this.cbUOptFireDrill.Text = "Fire Drill";
            this.cbUOptFireDrill.UseVisualStyleBackColor = true;
            // 
            // cbF1Key
            // 
            this.cbF1Key.AutoSize = true;
            this.cbF1Key.Location = new System.Drawing.Point(10, 120);
            this.cbF1Key.Name = "cbF1Key";
            this.cbF1Key.Size = new System.Drawing.Size(59, 17);
            this.cbF1Key.TabIndex = 7;
            this.cbF1Key.Text = "F1 Key";
            this.cbF1Key.UseVisualStyleBackColor = true;
            // 
            // tbProfileName
            // 
            this.tbProfileName.Location = new System.Drawing.Point(5, 25);
            this.tbProfileName.MaxLength = 20;
            this.tbProfileName.Name = "tbProfileName";
            this.tbProfileName.Size = new System.Drawing.Size(160, 20);
            this.tbProfileName.TabIndex = 1;
            this.tbProfileName.TextChanged += new System.EventHandler(this.tbProfileName_TextChanged);
            // 
            // cbNetworkProgrammingMenu
            // 
            this.cbNetworkProgrammingMenu.AutoSize = true;
            this.cbNetworkProgrammingMenu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbNetworkProgrammingMenu.Location = new System.Drawing.Point(395, 87);
            this.cbNetworkProgrammingMenu.Name = "cbNetworkProgrammingMenu";
            this.cbNetworkProgrammingMenu.Size = new System.Drawing.Size(130, 17);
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
            this.lblAccessCode.Location = new System.Drawing.Point(5, 50);
            this.lblAccessCode.Name = "lblAccessCode";
            this.lblAccessCode.Size = new System.Drawing.Size(144, 15);
            this.lblAccessCode.TabIndex = 1;
            this.lblAccessCode.Text = "Access Code (4 - 7 digits)";
            this.lblAccessCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSetDT
            // 
            this.cbSetDT.AutoSize = true;
            this.cbSetDT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSetDT.Location = new System.Drawing.Point(395, 37);
            this.cbSetDT.Name = "cbSetDT";
            this.cbSetDT.Size = new System.Drawing.Size(103, 17);
            this.cbSetDT.TabIndex = 26;
            this.cbSetDT.Text = "Set Time && Date";
            this.cbSetDT.UseVisualStyleBackColor = true;
            // 
            // cbNetworkDiagnosticsMenu
            // 
            this.cbNetworkDiagnosticsMenu.AutoSize = true;
            this.cbNetworkDiagnosticsMenu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbNetworkDiagnosticsMenu.Location = new System.Drawing.Point(395, 62);
            this.cbNetworkDiagnosticsMenu.Name = "cbNetworkDiagnosticsMenu";
            this.cbNetworkDiagnosticsMenu.Size = new System.Drawing.Size(124, 17);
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Name = "pnlUserProfiles";
            this.Size = new System.Drawing.Size(542, 399);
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
    }
}
