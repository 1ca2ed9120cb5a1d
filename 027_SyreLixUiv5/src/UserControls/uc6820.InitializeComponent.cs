/*
 * Builds the control's trees, navigation buttons, tabbed configuration pages and menu, and
 * attaches their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Ui.v5.UserControls
{
    /// <summary>
    /// Specifies the <see cref="uc6820"/>.
    /// </summary>
    public partial class uc6820 : UserControl
    {
        /// <summary>
        /// Layout stays suspended while properties are set and resumes at the end, so controls lay
        /// out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager rsxc = new System.ComponentModel.ComponentResourceManager(typeof(uc6820));
            System.Windows.Forms.TreeNode tn0 = new System.Windows.Forms.TreeNode("Profile 1");
            System.Windows.Forms.TreeNode tn1 = new System.Windows.Forms.TreeNode("Profile 2");
            System.Windows.Forms.TreeNode tn2 = new System.Windows.Forms.TreeNode("Profile 3");
            System.Windows.Forms.TreeNode tn3 = new System.Windows.Forms.TreeNode("Profile 4");
            System.Windows.Forms.TreeNode tn4 = new System.Windows.Forms.TreeNode("Profile 5");
            System.Windows.Forms.TreeNode tn5 = new System.Windows.Forms.TreeNode("Profile 6");
            System.Windows.Forms.TreeNode tn6 = new System.Windows.Forms.TreeNode("Profile 7");
            System.Windows.Forms.TreeNode tn7 = new System.Windows.Forms.TreeNode("Profile 8");
            System.Windows.Forms.TreeNode tn8 = new System.Windows.Forms.TreeNode("Profile 9");
            System.Windows.Forms.TreeNode tn9 = new System.Windows.Forms.TreeNode("Profile 10");
            System.Windows.Forms.TreeNode tn10 = new System.Windows.Forms.TreeNode("Profile 11");
            System.Windows.Forms.TreeNode tn11 = new System.Windows.Forms.TreeNode("Profile 12");
            System.Windows.Forms.TreeNode tn12 = new System.Windows.Forms.TreeNode("Profile 13");
            System.Windows.Forms.TreeNode tn13 = new System.Windows.Forms.TreeNode("Profile 14");
            System.Windows.Forms.TreeNode tn14 = new System.Windows.Forms.TreeNode("Profile 15");
            System.Windows.Forms.TreeNode tn15 = new System.Windows.Forms.TreeNode("Profile 16");
            System.Windows.Forms.TreeNode tn16 = new System.Windows.Forms.TreeNode("Profile 17");
            System.Windows.Forms.TreeNode tn17 = new System.Windows.Forms.TreeNode("Profile 18");
            System.Windows.Forms.TreeNode tn18 = new System.Windows.Forms.TreeNode("Profile 19");
            System.Windows.Forms.TreeNode tn19 = new System.Windows.Forms.TreeNode("Profile 20");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmNetwork = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiNWAddSite = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiNWAddPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiNWDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiNWRename = new System.Windows.Forms.ToolStripMenuItem();
            this.dcSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.mstvPanelNwConfig = new MultiselectTreeView.MultiselectTreeView();
            this.pnlMappingTV = new System.Windows.Forms.Panel();
            this.btnMappingCharacteristics = new System.Windows.Forms.Button();
            this.tvMapping = new SyreLix.Ui.v5.Classes.FixedTreeView();
            this.lblFilterZone = new System.Windows.Forms.Label();
            this.tvUserProfile = new System.Windows.Forms.TreeView();
            this.navigateBar = new MT.WindowsUI.NavigationPane.NavigateBar();
            this.navigbtnNWConfig = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.navigbtnMapping = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.navigbtnUserProfile = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.navigbtnDialer = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.navigbtnCompDetails = new MT.WindowsUI.NavigationPane.NavigateBarButton();
            this.pnlMapping1 = new SyreLix.Ui.v5.Panels.pnlMapping();
            this.pnlSiteConfig1 = new SyreLix.Ui.v5.Panels.pnlSiteConfig();
            this.pnlNWConfig = new System.Windows.Forms.Panel();
            this.gbPanelConfiguration = new System.Windows.Forms.GroupBox();
            this.tabConfiguration = new System.Windows.Forms.TabControl();
            this.tabPageCustomerInfo = new System.Windows.Forms.TabPage();
            this.pnlCustomerInfo1 = new SyreLix.Ui.v5.UI.pnlCustomerInfo();
            this.tabPageGP = new System.Windows.Forms.TabPage();
            this.pnlGeneralParams1 = new SyreLix.Ui.v5.UI.pnlGeneralParams();
            this.tabPagePhoneLine = new System.Windows.Forms.TabPage();
            this.pnlPhoneLine1 = new SyreLix.Ui.v5.UI.pnlPhoneLine();
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.pnlSystem1 = new SyreLix.Ui.v5.UI.pnlSystem();
            this.tabPageIPZones = new System.Windows.Forms.TabPage();
            this.pnlInputZones1 = new SyreLix.Ui.v5.UI.pnlInputZones();
            this.tabPageOPGrps = new System.Windows.Forms.TabPage();
            this.pnlOutputGroups1 = new SyreLix.Ui.v5.UI.pnlOutputGroups();
            this.tabPageTemplates = new System.Windows.Forms.TabPage();
            this.pnlTemplates1 = new SyreLix.Ui.v5.UI.pnlTemplates();
            this.tabPageOPPattern = new System.Windows.Forms.TabPage();
            this.pnlOutputPattern1 = new SyreLix.Ui.v5.UI.pnlOutputPattern();
            this.tabPageVoice = new System.Windows.Forms.TabPage();
            this.pnlVoice1 = new SyreLix.Ui.v5.UI.pnlVoice();
            this.pnlUserProfiles1 = new SyreLix.Ui.v5.Panels.pnlUserProfiles();
            this.pnlDialerConfig1 = new SyreLix.Ui.v5.Panels.pnlDialerConfig();
            this.lblDummy = new System.Windows.Forms.Label();
            this.pnlCompAccDetails = new SyreLix.Ui.v5.Panels.pnlComputerAccess();
            this.tabPageEthernet = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLocalIP = new System.Windows.Forms.Label();
            this.cbDHCPSupport = new System.Windows.Forms.CheckBox();
            this.ucLocalIP = new SyreLix.Ui.v5.UserControls.ucIPControl();
            this.ucSubnetMask = new SyreLix.Ui.v5.UserControls.ucIPControl();
            this.lblIPNWName = new System.Windows.Forms.Label();
            this.tbIPNWName = new System.Windows.Forms.TextBox();
            this.ucDefaultGW = new SyreLix.Ui.v5.UserControls.ucIPControl();
            this.lblDefaultGW = new System.Windows.Forms.Label();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.epUserCode = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.cmNetwork.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlMappingTV.SuspendLayout();
            this.pnlNWConfig.SuspendLayout();
            this.gbPanelConfiguration.SuspendLayout();
            this.tabConfiguration.SuspendLayout();
            this.tabPageCustomerInfo.SuspendLayout();
            this.tabPageGP.SuspendLayout();
            this.tabPagePhoneLine.SuspendLayout();
            this.tabPageSystem.SuspendLayout();
            this.tabPageIPZones.SuspendLayout();
            this.tabPageOPGrps.SuspendLayout();
            this.tabPageTemplates.SuspendLayout();
            this.tabPageOPPattern.SuspendLayout();
            this.tabPageVoice.SuspendLayout();
            this.tabPageEthernet.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epUserCode)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(rsxc.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "net2-16.png");
            this.imageList1.Images.SetKeyName(1, "Site-16.png");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "house-24.png");
            // 
            // cmNetwork
            // 
            this.cmNetwork.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiNWAddSite,
            this.cmiNWAddPanel,
            this.cmiNWDelete,
            this.cmiNWRename});
            this.cmNetwork.Name = "cmNetwork";
            this.cmNetwork.Size = new System.Drawing.Size(134, 92);
            this.cmNetwork.Opening += new System.ComponentModel.CancelEventHandler(this.cmNetwork_Opening);
            // 
            // cmiNWAddSite
            // 
            this.cmiNWAddSite.Name = "cmiNWAddSite";
            this.cmiNWAddSite.Size = new System.Drawing.Size(133, 22);
            this.cmiNWAddSite.Text = "Add Site";
            this.cmiNWAddSite.Click += new System.EventHandler(this.cmiNWAddSite_Click);
            // 
            // cmiNWAddPanel
            // 
            this.cmiNWAddPanel.Name = "cmiNWAddPanel";
            this.cmiNWAddPanel.Size = new System.Drawing.Size(133, 22);
            this.cmiNWAddPanel.Text = "Add Panel";
            this.cmiNWAddPanel.Click += new System.EventHandler(this.cmiNWAddPanel_Click);
            // 
            // cmiNWDelete
            // 
            this.cmiNWDelete.Name = "cmiNWDelete";
            this.cmiNWDelete.Size = new System.Drawing.Size(133, 22);
            this.cmiNWDelete.Text = "Delete";
            this.cmiNWDelete.Click += new System.EventHandler(this.cmiNWDelete_Click);
            // 
            // cmiNWRename
            // 
            this.cmiNWRename.Name = "cmiNWRename";
            this.cmiNWRename.Size = new System.Drawing.Size(133, 22);
            this.cmiNWRename.Text = "Rename";
            this.cmiNWRename.Click += new System.EventHandler(this.cmiNWRename_Click);
            // 
            // dcSaveFile
            // 
            this.dcSaveFile.DefaultExt = SyreLix.Shared.clsBrand.PanelModelSignatureString + "Config";
            this.dcSaveFile.Filter = SyreLix.Shared.clsBrand.PanelModelFilterString("Config");
            this.dcSaveFile.Title = "Save As";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainer1.Panel1.Controls.Add(this.mstvPanelNwConfig);
            this.splitContainer1.Panel1.Controls.Add(this.pnlMappingTV);
            this.splitContainer1.Panel1.Controls.Add(this.tvUserProfile);
            this.splitContainer1.Panel1.Controls.Add(this.navigateBar);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Menu;
            this.splitContainer1.Panel2.Controls.Add(this.pnlMapping1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlNWConfig);
            this.splitContainer1.Panel2.Controls.Add(this.pnlUserProfiles1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlDialerConfig1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlSiteConfig1);
            this.splitContainer1.Panel2.Controls.Add(this.lblDummy);
            this.splitContainer1.Panel2.Controls.Add(this.pnlCompAccDetails);
            this.splitContainer1.Size = new System.Drawing.Size(955, 511);
            this.splitContainer1.SplitterDistance = 186;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // mstvPanelNwConfig
            // 
            this.mstvPanelNwConfig.AllowDrop = true;
            this.mstvPanelNwConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mstvPanelNwConfig.BackColor = System.Drawing.SystemColors.Window;
            this.mstvPanelNwConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mstvPanelNwConfig.ContextMenuStrip = this.cmNetwork;
            this.mstvPanelNwConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mstvPanelNwConfig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mstvPanelNwConfig.FullRowSelect = true;
            this.mstvPanelNwConfig.HideSelection = false;
            this.mstvPanelNwConfig.ImageIndex = 0;
            this.mstvPanelNwConfig.ImageList = this.imageList1;
            this.mstvPanelNwConfig.LabelEdit = true;
            this.mstvPanelNwConfig.Location = new System.Drawing.Point(4, 179);
            this.mstvPanelNwConfig.Name = "mstvPanelNwConfig";
            this.mstvPanelNwConfig.SelectedImageKey = "5820xl.gif";
            this.mstvPanelNwConfig.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(rsxc.GetObject("mstvPanelNwConfig.SelectedNodes")));
            this.mstvPanelNwConfig.Size = new System.Drawing.Size(162, 23);
            this.mstvPanelNwConfig.TabIndex = 16;
            this.mstvPanelNwConfig.DragLeave += new System.EventHandler(this.mstvPanelNwConfig_DragLeave);
            this.mstvPanelNwConfig.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.mstvPanelNwConfig_AfterLabelEdit);
            this.mstvPanelNwConfig.DragDrop += new System.Windows.Forms.DragEventHandler(this.mstvPanelNwConfig_DragDrop);
            this.mstvPanelNwConfig.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mstvPanelNwConfig_AfterSelect);
            this.mstvPanelNwConfig.DragEnter += new System.Windows.Forms.DragEventHandler(this.mstvPanelNwConfig_DragEnter);
            this.mstvPanelNwConfig.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.mstvPanelNwConfig_BeforeLabelEdit);
            this.mstvPanelNwConfig.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.mstvPanelNwConfig_ItemDrag);
            this.mstvPanelNwConfig.DragOver += new System.Windows.Forms.DragEventHandler(this.mstvPanelNwConfig_DragOver);
            // 
            // pnlMappingTV
            // 
            this.pnlMappingTV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMappingTV.AutoScroll = true;
            this.pnlMappingTV.BackColor = System.Drawing.SystemColors.Window;
            this.pnlMappingTV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMappingTV.Controls.Add(this.btnMappingCharacteristics);
            this.pnlMappingTV.Controls.Add(this.tvMapping);
            this.pnlMappingTV.Controls.Add(this.lblFilterZone);
            this.pnlMappingTV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pnlMappingTV.Location = new System.Drawing.Point(0, 44);
            this.pnlMappingTV.Name = "pnlMappingTV";
            this.pnlMappingTV.Size = new System.Drawing.Size(184, 122);
            this.pnlMappingTV.TabIndex = 7;
            this.pnlMappingTV.Visible = false;
            // 
            // btnMappingCharacteristics
            // 
            this.btnMappingCharacteristics.BackColor = System.Drawing.SystemColors.Control;
            this.btnMappingCharacteristics.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMappingCharacteristics.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMappingCharacteristics.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMappingCharacteristics.Location = new System.Drawing.Point(0, 0);
            this.btnMappingCharacteristics.Name = "btnMappingCharacteristics";
            this.btnMappingCharacteristics.Size = new System.Drawing.Size(182, 27);
            this.btnMappingCharacteristics.TabIndex = 8;
            this.btnMappingCharacteristics.Text = "Default Mapping Characteristics";
            this.btnMappingCharacteristics.UseVisualStyleBackColor = false;
            this.btnMappingCharacteristics.Click += new System.EventHandler(this.btnEditDefaults_Click);
            // 
            // tvMapping
            // 
            this.tvMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMapping.BackColor = System.Drawing.SystemColors.Window;
            this.tvMapping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvMapping.CheckBoxes = true;
            this.tvMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvMapping.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tvMapping.Location = new System.Drawing.Point(0, 48);
            this.tvMapping.Name = "tvMapping";
            this.tvMapping.ShowLines = false;
            this.tvMapping.Size = new System.Drawing.Size(182, 73);
            this.tvMapping.TabIndex = 7;
            this.tvMapping.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvMapping_AfterCheck);
            this.tvMapping.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMapping_NodeMouseClick);
            // 
            // lblFilterZone
            // 
            this.lblFilterZone.BackColor = System.Drawing.SystemColors.Window;
            this.lblFilterZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterZone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblFilterZone.Location = new System.Drawing.Point(3, 28);
            this.lblFilterZone.Name = "lblFilterZone";
            this.lblFilterZone.Size = new System.Drawing.Size(160, 17);
            this.lblFilterZone.TabIndex = 9;
            this.lblFilterZone.Text = "Show Events  In";
            this.lblFilterZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tvUserProfile
            // 
            this.tvUserProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvUserProfile.BackColor = System.Drawing.SystemColors.Window;
            this.tvUserProfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvUserProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvUserProfile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tvUserProfile.FullRowSelect = true;
            this.tvUserProfile.Location = new System.Drawing.Point(11, 218);
            this.tvUserProfile.Name = "tvUserProfile";
            tn0.Name = "Node0";
            tn0.Tag = "1";
            tn0.Text = "Profile 1";
            tn1.Name = "Node1";
            tn1.Tag = "2";
            tn1.Text = "Profile 2";
            tn2.Name = "Node2";
            tn2.Tag = "3";
            tn2.Text = "Profile 3";
            tn3.Name = "Node3";
            tn3.Tag = "4";
            tn3.Text = "Profile 4";
            tn4.Name = "Node4";
            tn4.Tag = "5";
            tn4.Text = "Profile 5";
            tn5.Name = "Node5";
            tn5.Tag = "6";
            tn5.Text = "Profile 6";
            tn6.Name = "Node6";
            tn6.Tag = "7";
            tn6.Text = "Profile 7";
            tn7.Name = "Node7";
            tn7.Tag = "8";
            tn7.Text = "Profile 8";
            tn8.Name = "Node8";
            tn8.Tag = "9";
            tn8.Text = "Profile 9";
            tn9.Name = "Node9";
            tn9.Tag = "10";
            tn9.Text = "Profile 10";
            tn10.Name = "Node10";
            tn10.Tag = "11";
            tn10.Text = "Profile 11";
            tn11.Name = "Node11";
            tn11.Tag = "12";
            tn11.Text = "Profile 12";
            tn12.Name = "Node12";
            tn12.Tag = "13";
            tn12.Text = "Profile 13";
            tn13.Name = "Node13";
            tn13.Tag = "14";
            tn13.Text = "Profile 14";
            tn14.Name = "Node14";
            tn14.Tag = "15";
            tn14.Text = "Profile 15";
            tn15.Name = "Node15";
            tn15.Tag = "16";
            tn15.Text = "Profile 16";
            tn16.Name = "Node16";
            tn16.Tag = "17";
            tn16.Text = "Profile 17";
            tn17.Name = "Node17";
            tn17.Tag = "18";
            tn17.Text = "Profile 18";
            tn18.Name = "Node18";
            tn18.Tag = "19";
            tn18.Text = "Profile 19";
            tn19.Name = "Node19";
            tn19.Tag = "20";
            tn19.Text = "Profile 20";
            this.tvUserProfile.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            tn0,
            tn1,
            tn2,
            tn3,
            tn4,
            tn5,
            tn6,
            tn7,
            tn8,
            tn9,
            tn10,
            tn11,
            tn12,
            tn13,
            tn14,
            tn15,
            tn16,
            tn17,
            tn18,
            tn19});
            this.tvUserProfile.ShowLines = false;
            this.tvUserProfile.Size = new System.Drawing.Size(162, 34);
            this.tvUserProfile.TabIndex = 6;
            this.tvUserProfile.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvUserProfile_AfterSelect);
            this.tvUserProfile.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvUserProfile_NodeMouseClick);
            this.tvUserProfile.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvUserProfile_BeforeSelect);
            // 
            // navigateBar
            // 
            this.navigateBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.navigateBar.CollapsibleWidth = 27;
            this.navigateBar.DisplayedButtonCount = 5;
            this.navigateBar.IsCollapseScreenShowOnButtonSelect = true;
            this.navigateBar.IsShowCollapsibleScreen = true;
            this.navigateBar.Location = new System.Drawing.Point(0, 0);
            this.navigateBar.MinimumSize = new System.Drawing.Size(22, 100);
            this.navigateBar.Name = "navigateBar";
            this.navigateBar.NavigateBarButtons.AddRange(new MT.WindowsUI.NavigationPane.NavigateBarButton[] {
            this.navigbtnNWConfig,
            this.navigbtnMapping,
            this.navigbtnUserProfile,
            this.navigbtnDialer,
            this.navigbtnCompDetails});
            this.navigateBar.NavigateBarColorTable = ((MT.WindowsUI.NavigationPane.NavigateBarColorTable)(rsxc.GetObject("navigateBar.NavigateBarColorTable")));
            this.navigateBar.NavigateBarDisplayedButtonCount = 5;
            this.navigateBar.OverFlowPanelHeight = 30;
            this.navigateBar.SelectedButton = this.navigbtnNWConfig;
            this.navigateBar.Size = new System.Drawing.Size(192, 520);
            this.navigateBar.TabIndex = 15;
            this.navigateBar.Text = "navigateBar1";
            this.navigateBar.Resize += new System.EventHandler(this.navigateBar_Resize);
            // 
            // navigbtnNWConfig
            // 
            this.navigbtnNWConfig.Caption = "Network Configuration";
            this.navigbtnNWConfig.CaptionDescription = "Network Configuration";
            this.navigbtnNWConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.navigbtnNWConfig.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navigbtnNWConfig.Image = ((System.Drawing.Image)(rsxc.GetObject("navigbtnNWConfig.Image")));
            this.navigbtnNWConfig.IsAlwaysDisplayed = true;
            this.navigbtnNWConfig.IsSelected = true;
            this.navigbtnNWConfig.Key = "Network Configuration";
            this.navigbtnNWConfig.Location = new System.Drawing.Point(0, 0);
            this.navigbtnNWConfig.MinimumSize = new System.Drawing.Size(22, 20);
            this.navigbtnNWConfig.MouseOverImage = ((System.Drawing.Image)(rsxc.GetObject("navigbtnNWConfig.MouseOverImage")));
            this.navigbtnNWConfig.Name = "navigbtnNWConfig";
            this.navigbtnNWConfig.SelectedImage = ((System.Drawing.Image)(rsxc.GetObject("navigbtnNWConfig.SelectedImage")));
            this.navigbtnNWConfig.Size = new System.Drawing.Size(192, 32);
            this.navigbtnNWConfig.TabIndex = 1;
            this.navigbtnNWConfig.ToolTipText = "Network Configuration";
            this.navigbtnNWConfig.OnNavigateBarButtonSelected += new MT.WindowsUI.NavigationPane.NavigateBarButton.OnNavigateBarButtonSelectedEventHandler(this.navigbtnNWConfig_OnNavigateBarButtonSelected);
            // 
            // navigbtnMapping
            // 
            this.navigbtnMapping.Caption = "Mapping";
            this.navigbtnMapping.CaptionDescription = "Mapping";
            this.navigbtnMapping.Cursor = System.Windows.Forms.Cursors.Hand;
            this.navigbtnMapping.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navigbtnMapping.Image = ((System.Drawing.Image)(rsxc.GetObject("navigbtnMapping.Image")));
            this.navigbtnMapping.IsSelected = false;
            this.navigbtnMapping.Key = "B78BD666B6AB4C95B56C79D0B869550B";
            this.navigbtnMapping.Location = new System.Drawing.Point(0, 32);
            this.navigbtnMapping.MinimumSize = new System.Drawing.Size(22, 20);
            this.navigbtnMapping.MouseOverImage = global::SyreLix.Ui.v5.Properties.Resources.Mapping_New_32;
            this.navigbtnMapping.Name = "navigbtnMapping";
            this.navigbtnMapping.SelectedImage = global::SyreLix.Ui.v5.Properties.Resources.Mapping_New_32;
            this.navigbtnMapping.Size = new System.Drawing.Size(192, 32);
            this.navigbtnMapping.TabIndex = 2;
            this.navigbtnMapping.ToolTipText = "Mapping";
            this.navigbtnMapping.OnNavigateBarButtonSelected += new MT.WindowsUI.NavigationPane.NavigateBarButton.OnNavigateBarButtonSelectedEventHandler(this.navigbtnMapping_OnNavigateBarButtonSelected);
            // 
            // navigbtnUserProfile
            // 
            this.navigbtnUserProfile.Caption = "User Profile";
            this.navigbtnUserProfile.CaptionDescription = "User Profile";
            this.navigbtnUserProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.navigbtnUserProfile.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navigbtnUserProfile.Image = global::SyreLix.Ui.v5.Properties.Resources.UserProfile_32;
            this.navigbtnUserProfile.IsSelected = false;
            this.navigbtnUserProfile.Key = "User Profile";
            this.navigbtnUserProfile.Location = new System.Drawing.Point(0, 64);
            this.navigbtnUserProfile.MinimumSize = new System.Drawing.Size(22, 20);
            this.navigbtnUserProfile.MouseOverImage = ((System.Drawing.Image)(rsxc.GetObject("navigbtnUserProfile.MouseOverImage")));
            this.navigbtnUserProfile.Name = "navigbtnUserProfile";
            this.navigbtnUserProfile.SelectedImage = ((System.Drawing.Image)(rsxc.GetObject("navigbtnUserProfile.SelectedImage")));
            this.navigbtnUserProfile.Size = new System.Drawing.Size(192, 32);
            this.navigbtnUserProfile.TabIndex = 3;
            this.navigbtnUserProfile.ToolTipText = "User Profile";
            this.navigbtnUserProfile.OnNavigateBarButtonSelected += new MT.WindowsUI.NavigationPane.NavigateBarButton.OnNavigateBarButtonSelectedEventHandler(this.navigbtnUserProfile_OnNavigateBarButtonSelected);
            // 
            // navigbtnDialer
            // 
            this.navigbtnDialer.Caption = "Dialer";
            this.navigbtnDialer.CaptionDescription = "Dialer";
            this.navigbtnDialer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.navigbtnDialer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navigbtnDialer.Image = global::SyreLix.Ui.v5.Properties.Resources.Dialer_32;
            this.navigbtnDialer.IsSelected = false;
            this.navigbtnDialer.Key = "Dialer";
            this.navigbtnDialer.Location = new System.Drawing.Point(0, 96);
            this.navigbtnDialer.MinimumSize = new System.Drawing.Size(22, 20);
            this.navigbtnDialer.MouseOverImage = ((System.Drawing.Image)(rsxc.GetObject("navigbtnDialer.MouseOverImage")));
            this.navigbtnDialer.Name = "navigbtnDialer";
            this.navigbtnDialer.SelectedImage = ((System.Drawing.Image)(rsxc.GetObject("navigbtnDialer.SelectedImage")));
            this.navigbtnDialer.Size = new System.Drawing.Size(192, 32);
            this.navigbtnDialer.TabIndex = 4;
            this.navigbtnDialer.ToolTipText = "Dialer";
            this.navigbtnDialer.OnNavigateBarButtonSelected += new MT.WindowsUI.NavigationPane.NavigateBarButton.OnNavigateBarButtonSelectedEventHandler(this.navigbtnDialer_OnNavigateBarButtonSelected);
            // 
            // navigbtnCompDetails
            // 
            this.navigbtnCompDetails.Caption = "Computer Access Details";
            this.navigbtnCompDetails.CaptionDescription = "Computer Access Details";
            this.navigbtnCompDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.navigbtnCompDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navigbtnCompDetails.Image = global::SyreLix.Ui.v5.Properties.Resources.ComputerAccess_32;
            this.navigbtnCompDetails.IsSelected = false;
            this.navigbtnCompDetails.Key = "7B8EECF9686E49DBA4E943C6237384BD";
            this.navigbtnCompDetails.Location = new System.Drawing.Point(0, 128);
            this.navigbtnCompDetails.MinimumSize = new System.Drawing.Size(22, 20);
            this.navigbtnCompDetails.MouseOverImage = ((System.Drawing.Image)(rsxc.GetObject("navigbtnCompDetails.MouseOverImage")));
            this.navigbtnCompDetails.Name = "navigbtnCompDetails";
            this.navigbtnCompDetails.SelectedImage = ((System.Drawing.Image)(rsxc.GetObject("navigbtnCompDetails.SelectedImage")));
            this.navigbtnCompDetails.Size = new System.Drawing.Size(192, 32);
            this.navigbtnCompDetails.TabIndex = 5;
            this.navigbtnCompDetails.ToolTipText = "Computer Access Details";
            this.navigbtnCompDetails.OnNavigateBarButtonSelected += new MT.WindowsUI.NavigationPane.NavigateBarButton.OnNavigateBarButtonSelectedEventHandler(this.navigbtnCompDetails_OnNavigateBarButtonSelected);
            // 
            // pnlMapping1
            // 
            this.pnlMapping1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlMapping1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMapping1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMapping1.Location = new System.Drawing.Point(0, 0);
            this.pnlMapping1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMapping1.Name = "pnlMapping1";
            this.pnlMapping1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnlMapping1.Size = new System.Drawing.Size(763, 509);
            this.pnlMapping1.TabIndex = 28;
            // 
            // pnlSiteConfig1
            // 
            this.pnlSiteConfig1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlSiteConfig1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSiteConfig1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSiteConfig1.Location = new System.Drawing.Point(0, 0);
            this.pnlSiteConfig1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSiteConfig1.Name = "pnlSiteConfig1";
            this.pnlSiteConfig1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnlSiteConfig1.Size = new System.Drawing.Size(763, 509);
            this.pnlSiteConfig1.TabIndex = 29;
            // 
            // pnlNWConfig
            // 
            this.pnlNWConfig.AutoScroll = true;
            this.pnlNWConfig.BackColor = System.Drawing.SystemColors.Window;
            this.pnlNWConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNWConfig.Controls.Add(this.gbPanelConfiguration);
            this.pnlNWConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNWConfig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pnlNWConfig.Location = new System.Drawing.Point(0, 0);
            this.pnlNWConfig.Name = "pnlNWConfig";
            this.pnlNWConfig.Size = new System.Drawing.Size(763, 509);
            this.pnlNWConfig.TabIndex = 5;
            // 
            // gbPanelConfiguration
            // 
            this.gbPanelConfiguration.Controls.Add(this.tabConfiguration);
            this.gbPanelConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPanelConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPanelConfiguration.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbPanelConfiguration.Location = new System.Drawing.Point(0, 0);
            this.gbPanelConfiguration.Name = "gbPanelConfiguration";
            this.gbPanelConfiguration.Size = new System.Drawing.Size(761, 507);
            this.gbPanelConfiguration.TabIndex = 14;
            this.gbPanelConfiguration.TabStop = false;
            this.gbPanelConfiguration.Text = "groupBox1";
            // 
            // tabConfiguration
            // 
            // Mono reads the tab control's ImageList when a tab page gets an ImageKey; the key is not in
            // imageList1, so no image shows, as with no list.
            this.tabConfiguration.ImageList = this.imageList1;
            this.tabConfiguration.Controls.Add(this.tabPageCustomerInfo);
            this.tabConfiguration.Controls.Add(this.tabPageGP);
            this.tabConfiguration.Controls.Add(this.tabPagePhoneLine);
            this.tabConfiguration.Controls.Add(this.tabPageSystem);
            this.tabConfiguration.Controls.Add(this.tabPageIPZones);
            this.tabConfiguration.Controls.Add(this.tabPageOPGrps);
            this.tabConfiguration.Controls.Add(this.tabPageTemplates);
            this.tabConfiguration.Controls.Add(this.tabPageOPPattern);
            this.tabConfiguration.Controls.Add(this.tabPageVoice);
            this.tabConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabConfiguration.HotTrack = true;
            this.tabConfiguration.Location = new System.Drawing.Point(3, 20);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.SelectedIndex = 0;
            this.tabConfiguration.Size = new System.Drawing.Size(755, 484);
            this.tabConfiguration.TabIndex = 1;
            this.tabConfiguration.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabConfiguration_Selected);
            this.tabConfiguration.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabConfiguration_Deselected);
            // 
            // tabPageCustomerInfo
            // 
            this.tabPageCustomerInfo.AutoScroll = true;
            this.tabPageCustomerInfo.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageCustomerInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageCustomerInfo.Controls.Add(this.pnlCustomerInfo1);
            this.tabPageCustomerInfo.ImageKey = "5820xl.gif";
            this.tabPageCustomerInfo.Location = new System.Drawing.Point(4, 24);
            this.tabPageCustomerInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageCustomerInfo.Name = "tabPageCustomerInfo";
            this.tabPageCustomerInfo.Size = new System.Drawing.Size(747, 456);
            this.tabPageCustomerInfo.TabIndex = 0;
            this.tabPageCustomerInfo.Text = "Customer Info";
            // 
            // pnlCustomerInfo1
            // 
            this.pnlCustomerInfo1.AutoScroll = true;
            this.pnlCustomerInfo1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlCustomerInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCustomerInfo1.Location = new System.Drawing.Point(0, 0);
            this.pnlCustomerInfo1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCustomerInfo1.Name = "pnlCustomerInfo1";
            this.pnlCustomerInfo1.Size = new System.Drawing.Size(747, 456);
            this.pnlCustomerInfo1.TabIndex = 0;
            // 
            // tabPageGP
            // 
            this.tabPageGP.AutoScroll = true;
            this.tabPageGP.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageGP.Controls.Add(this.pnlGeneralParams1);
            this.tabPageGP.Location = new System.Drawing.Point(4, 24);
            this.tabPageGP.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageGP.Name = "tabPageGP";
            this.tabPageGP.Size = new System.Drawing.Size(36, 0);
            this.tabPageGP.TabIndex = 1;
            this.tabPageGP.Text = "General Params";
            // 
            // pnlGeneralParams1
            // 
            this.pnlGeneralParams1.AutoScroll = true;
            this.pnlGeneralParams1.AutoSize = true;
            this.pnlGeneralParams1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlGeneralParams1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeneralParams1.Location = new System.Drawing.Point(0, 0);
            this.pnlGeneralParams1.Name = "pnlGeneralParams1";
            this.pnlGeneralParams1.Size = new System.Drawing.Size(36, 0);
            this.pnlGeneralParams1.TabIndex = 0;
            // 
            // tabPagePhoneLine
            // 
            this.tabPagePhoneLine.AutoScroll = true;
            this.tabPagePhoneLine.BackColor = System.Drawing.SystemColors.Window;
            this.tabPagePhoneLine.Controls.Add(this.pnlPhoneLine1);
            this.tabPagePhoneLine.Location = new System.Drawing.Point(4, 24);
            this.tabPagePhoneLine.Margin = new System.Windows.Forms.Padding(0);
            this.tabPagePhoneLine.Name = "tabPagePhoneLine";
            this.tabPagePhoneLine.Size = new System.Drawing.Size(36, 0);
            this.tabPagePhoneLine.TabIndex = 6;
            this.tabPagePhoneLine.Text = "Phone Line";
            // 
            // pnlPhoneLine1
            // 
            this.pnlPhoneLine1.AutoScroll = true;
            this.pnlPhoneLine1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlPhoneLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPhoneLine1.Location = new System.Drawing.Point(0, 0);
            this.pnlPhoneLine1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPhoneLine1.Name = "pnlPhoneLine1";
            this.pnlPhoneLine1.Size = new System.Drawing.Size(36, 0);
            this.pnlPhoneLine1.TabIndex = 0;
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.AutoScroll = true;
            this.tabPageSystem.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageSystem.Controls.Add(this.pnlSystem1);
            this.tabPageSystem.Location = new System.Drawing.Point(4, 24);
            this.tabPageSystem.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Size = new System.Drawing.Size(36, 0);
            this.tabPageSystem.TabIndex = 2;
            this.tabPageSystem.Text = "System";
            // 
            // pnlSystem1
            // 
            this.pnlSystem1.AutoScroll = true;
            this.pnlSystem1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlSystem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSystem1.Location = new System.Drawing.Point(0, 0);
            this.pnlSystem1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSystem1.Name = "pnlSystem1";
            this.pnlSystem1.Size = new System.Drawing.Size(36, 0);
            this.pnlSystem1.TabIndex = 0;
            // 
            // tabPageIPZones
            // 
            this.tabPageIPZones.AutoScroll = true;
            this.tabPageIPZones.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageIPZones.Controls.Add(this.pnlInputZones1);
            this.tabPageIPZones.Location = new System.Drawing.Point(4, 24);
            this.tabPageIPZones.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageIPZones.Name = "tabPageIPZones";
            this.tabPageIPZones.Size = new System.Drawing.Size(36, 0);
            this.tabPageIPZones.TabIndex = 3;
            this.tabPageIPZones.Text = "Input Zones";
            // 
            // pnlInputZones1
            // 
            this.pnlInputZones1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlInputZones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInputZones1.iNoOfZone_f = 0;
            this.pnlInputZones1.iZoneID_f = 0;
            this.pnlInputZones1.Location = new System.Drawing.Point(0, 0);
            this.pnlInputZones1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlInputZones1.Name = "pnlInputZones1";
            this.pnlInputZones1.Size = new System.Drawing.Size(36, 0);
            this.pnlInputZones1.TabIndex = 0;
            // 
            // tabPageOPGrps
            // 
            this.tabPageOPGrps.AutoScroll = true;
            this.tabPageOPGrps.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageOPGrps.Controls.Add(this.pnlOutputGroups1);
            this.tabPageOPGrps.Location = new System.Drawing.Point(4, 24);
            this.tabPageOPGrps.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageOPGrps.Name = "tabPageOPGrps";
            this.tabPageOPGrps.Size = new System.Drawing.Size(36, 0);
            this.tabPageOPGrps.TabIndex = 4;
            this.tabPageOPGrps.Text = "Output Groups";
            // 
            // pnlOutputGroups1
            // 
            this.pnlOutputGroups1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlOutputGroups1.byteSwitchSetting_f = ((byte)(0));
            this.pnlOutputGroups1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutputGroups1.iGID_f = 0;
            this.pnlOutputGroups1.iNoOfGroups_f = 0;
            this.pnlOutputGroups1.Location = new System.Drawing.Point(0, 0);
            this.pnlOutputGroups1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOutputGroups1.Name = "pnlOutputGroups1";
            this.pnlOutputGroups1.Size = new System.Drawing.Size(36, 0);
            this.pnlOutputGroups1.TabIndex = 0;
            // 
            // tabPageTemplates
            // 
            this.tabPageTemplates.AutoScroll = true;
            this.tabPageTemplates.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageTemplates.Controls.Add(this.pnlTemplates1);
            this.tabPageTemplates.Location = new System.Drawing.Point(4, 24);
            this.tabPageTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageTemplates.Name = "tabPageTemplates";
            this.tabPageTemplates.Size = new System.Drawing.Size(36, 0);
            this.tabPageTemplates.TabIndex = 9;
            this.tabPageTemplates.Text = "Templates";
            // 
            // pnlTemplates1
            // 
            this.pnlTemplates1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlTemplates1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTemplates1.Location = new System.Drawing.Point(0, 0);
            this.pnlTemplates1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTemplates1.Name = "pnlTemplates1";
            this.pnlTemplates1.Size = new System.Drawing.Size(36, 0);
            this.pnlTemplates1.TabIndex = 0;
            // 
            // tabPageOPPattern
            // 
            this.tabPageOPPattern.AutoScroll = true;
            this.tabPageOPPattern.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageOPPattern.Controls.Add(this.pnlOutputPattern1);
            this.tabPageOPPattern.Location = new System.Drawing.Point(4, 24);
            this.tabPageOPPattern.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageOPPattern.Name = "tabPageOPPattern";
            this.tabPageOPPattern.Size = new System.Drawing.Size(36, 0);
            this.tabPageOPPattern.TabIndex = 5;
            this.tabPageOPPattern.Text = "Output Pattern";
            // 
            // pnlOutputPattern1
            // 
            this.pnlOutputPattern1.AutoScroll = true;
            this.pnlOutputPattern1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlOutputPattern1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutputPattern1.Location = new System.Drawing.Point(0, 0);
            this.pnlOutputPattern1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOutputPattern1.Name = "pnlOutputPattern1";
            this.pnlOutputPattern1.Size = new System.Drawing.Size(36, 0);
            this.pnlOutputPattern1.TabIndex = 0;
            // 
            // tabPageVoice
            // 
            this.tabPageVoice.AutoScroll = true;
            this.tabPageVoice.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageVoice.Controls.Add(this.pnlVoice1);
            this.tabPageVoice.Location = new System.Drawing.Point(4, 24);
            this.tabPageVoice.Name = "tabPageVoice";
            this.tabPageVoice.Size = new System.Drawing.Size(36, 0);
            this.tabPageVoice.TabIndex = 7;
            this.tabPageVoice.Text = "Voice";
            // 
            // pnlVoice1
            // 
            this.pnlVoice1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlVoice1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVoice1.Location = new System.Drawing.Point(0, 0);
            this.pnlVoice1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVoice1.Name = "pnlVoice1";
            this.pnlVoice1.Size = new System.Drawing.Size(36, 0);
            this.pnlVoice1.TabIndex = 0;
            // 
            // pnlUserProfiles1
            // 
            this.pnlUserProfiles1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlUserProfiles1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUserProfiles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserProfiles1.Location = new System.Drawing.Point(0, 0);
            this.pnlUserProfiles1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlUserProfiles1.Name = "pnlUserProfiles1";
            this.pnlUserProfiles1.Size = new System.Drawing.Size(763, 509);
            this.pnlUserProfiles1.TabIndex = 26;
            // 
            // pnlDialerConfig1
            // 
            this.pnlDialerConfig1.BackColor = System.Drawing.SystemColors.Window;
            this.pnlDialerConfig1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDialerConfig1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDialerConfig1.Location = new System.Drawing.Point(0, 0);
            this.pnlDialerConfig1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDialerConfig1.Name = "pnlDialerConfig1";
            this.pnlDialerConfig1.Size = new System.Drawing.Size(763, 509);
            this.pnlDialerConfig1.TabIndex = 27;
            // 
            // lblDummy
            // 
            this.lblDummy.AutoSize = true;
            this.lblDummy.Location = new System.Drawing.Point(215, 477);
            this.lblDummy.Name = "lblDummy";
            this.lblDummy.Size = new System.Drawing.Size(35, 13);
            this.lblDummy.TabIndex = 19;
            this.lblDummy.Text = "label1";
            this.lblDummy.Visible = false;
            // 
            // pnlCompAccDetails
            // 
            this.pnlCompAccDetails.BackColor = System.Drawing.SystemColors.Window;
            this.pnlCompAccDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCompAccDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlCompAccDetails.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCompAccDetails.Name = "pnlCompAccDetails";
            this.pnlCompAccDetails.Size = new System.Drawing.Size(763, 284);
            this.pnlCompAccDetails.TabIndex = 25;
            this.pnlCompAccDetails.Visible = false;
            // 
            // tabPageEthernet
            // 
            this.tabPageEthernet.AutoScroll = true;
            this.tabPageEthernet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageEthernet.Controls.Add(this.tableLayoutPanel14);
            this.tabPageEthernet.Location = new System.Drawing.Point(4, 24);
            this.tabPageEthernet.Name = "tabPageEthernet";
            this.tabPageEthernet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEthernet.Size = new System.Drawing.Size(751, 466);
            this.tabPageEthernet.TabIndex = 8;
            this.tabPageEthernet.Text = "Ethernet";
            this.tabPageEthernet.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.65854F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.34146F));
            this.tableLayoutPanel14.Controls.Add(this.lblLocalIP, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.cbDHCPSupport, 0, 4);
            this.tableLayoutPanel14.Controls.Add(this.ucLocalIP, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.ucSubnetMask, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.lblIPNWName, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.tbIPNWName, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.ucDefaultGW, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.lblDefaultGW, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.lblSubnetMask, 0, 3);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(16, 27);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 5;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(492, 180);
            this.tableLayoutPanel14.TabIndex = 9;
            // 
            // lblLocalIP
            // 
            this.lblLocalIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLocalIP.AutoEllipsis = true;
            this.lblLocalIP.AutoSize = true;
            this.lblLocalIP.Location = new System.Drawing.Point(3, 11);
            this.lblLocalIP.Name = "lblLocalIP";
            this.lblLocalIP.Size = new System.Drawing.Size(135, 13);
            this.lblLocalIP.TabIndex = 1;
            this.lblLocalIP.Text = "IP :";
            this.lblLocalIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbDHCPSupport
            // 
            this.cbDHCPSupport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDHCPSupport.AutoSize = true;
            this.tableLayoutPanel14.SetColumnSpan(this.cbDHCPSupport, 2);
            this.cbDHCPSupport.Location = new System.Drawing.Point(3, 153);
            this.cbDHCPSupport.Name = "cbDHCPSupport";
            this.cbDHCPSupport.Size = new System.Drawing.Size(486, 17);
            this.cbDHCPSupport.TabIndex = 5;
            this.cbDHCPSupport.Text = "DHCP Support";
            this.cbDHCPSupport.UseVisualStyleBackColor = true;
            // 
            // ucLocalIP
            // 
            this.ucLocalIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ucLocalIP.AutoSize = true;
            this.ucLocalIP.Location = new System.Drawing.Point(144, 5);
            this.ucLocalIP.Name = "ucLocalIP";
            this.ucLocalIP.Size = new System.Drawing.Size(220, 26);
            this.ucLocalIP.TabIndex = 1;
            this.ucLocalIP.strText1_f = "0";
            this.ucLocalIP.strText2_f = "0";
            this.ucLocalIP.strText3_f = "0";
            this.ucLocalIP.strText4_f = "0";
            // 
            // ucSubnetMask
            // 
            this.ucSubnetMask.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ucSubnetMask.Location = new System.Drawing.Point(144, 113);
            this.ucSubnetMask.Name = "ucSubnetMask";
            this.ucSubnetMask.Size = new System.Drawing.Size(259, 25);
            this.ucSubnetMask.TabIndex = 4;
            this.ucSubnetMask.strText1_f = "0";
            this.ucSubnetMask.strText2_f = "0";
            this.ucSubnetMask.strText3_f = "0";
            this.ucSubnetMask.strText4_f = "0";
            // 
            // lblIPNWName
            // 
            this.lblIPNWName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIPNWName.AutoEllipsis = true;
            this.lblIPNWName.AutoSize = true;
            this.lblIPNWName.Location = new System.Drawing.Point(3, 47);
            this.lblIPNWName.Name = "lblIPNWName";
            this.lblIPNWName.Size = new System.Drawing.Size(135, 13);
            this.lblIPNWName.TabIndex = 2;
            this.lblIPNWName.Text = "IP Network Name :";
            this.lblIPNWName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbIPNWName
            // 
            this.tbIPNWName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbIPNWName.BackColor = System.Drawing.SystemColors.Window;
            this.tbIPNWName.Location = new System.Drawing.Point(144, 44);
            this.tbIPNWName.Name = "tbIPNWName";
            this.tbIPNWName.Size = new System.Drawing.Size(341, 20);
            this.tbIPNWName.TabIndex = 2;
            // 
            // ucDefaultGW
            // 
            this.ucDefaultGW.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ucDefaultGW.Location = new System.Drawing.Point(144, 77);
            this.ucDefaultGW.Name = "ucDefaultGW";
            this.ucDefaultGW.Size = new System.Drawing.Size(266, 25);
            this.ucDefaultGW.TabIndex = 3;
            this.ucDefaultGW.strText1_f = "0";
            this.ucDefaultGW.strText2_f = "0";
            this.ucDefaultGW.strText3_f = "0";
            this.ucDefaultGW.strText4_f = "0";
            // 
            // lblDefaultGW
            // 
            this.lblDefaultGW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDefaultGW.AutoEllipsis = true;
            this.lblDefaultGW.AutoSize = true;
            this.lblDefaultGW.Location = new System.Drawing.Point(3, 83);
            this.lblDefaultGW.Name = "lblDefaultGW";
            this.lblDefaultGW.Size = new System.Drawing.Size(135, 13);
            this.lblDefaultGW.TabIndex = 4;
            this.lblDefaultGW.Text = "Default Gateway :";
            this.lblDefaultGW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubnetMask
            // 
            this.lblSubnetMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubnetMask.AutoEllipsis = true;
            this.lblSubnetMask.AutoSize = true;
            this.lblSubnetMask.Location = new System.Drawing.Point(3, 119);
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.lblSubnetMask.Size = new System.Drawing.Size(135, 13);
            this.lblSubnetMask.TabIndex = 6;
            this.lblSubnetMask.Text = "Subnet Mask : ";
            this.lblSubnetMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // epUserCode
            // 
            this.epUserCode.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.checkBox5);
            this.panel1.Controls.Add(this.checkBox6);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(340, 135);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(77, 17);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "Dialer Test";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoScroll = true;
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.36166F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.0134F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.08281F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.54213F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.781585F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.494647F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.003242F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.790646F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 68.59689F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.123619F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(0, 152);
            this.tableLayoutPanel4.TabIndex = 8;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(338, 8);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(89, 17);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "System Tests";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(338, 33);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(63, 17);
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Text = "Fire Drill";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(336, 57);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(91, 17);
            this.checkBox4.TabIndex = 2;
            this.checkBox4.Text = "Indicator Test";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(334, 80);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(125, 17);
            this.checkBox5.TabIndex = 3;
            this.checkBox5.Text = "Walk Test no Report";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(331, 104);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(132, 17);
            this.checkBox6.TabIndex = 4;
            this.checkBox6.Text = "Walk Test with Report";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.40462F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.59538F));
            this.tableLayoutPanel13.Controls.Add(this.checkBox7, 1, 13);
            this.tableLayoutPanel13.Controls.Add(this.checkBox8, 1, 12);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 14;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel13.TabIndex = 0;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox7.Location = new System.Drawing.Point(23, 263);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(174, 14);
            this.checkBox7.TabIndex = 13;
            this.checkBox7.Text = "I/O Point Control";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox8.Location = new System.Drawing.Point(23, 243);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(174, 14);
            this.checkBox8.TabIndex = 12;
            this.checkBox8.Text = "SLC Multi - Device Locator";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox9.Location = new System.Drawing.Point(23, 3);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(174, 17);
            this.checkBox9.TabIndex = 11;
            this.checkBox9.Text = "SLC Device Locator";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // frm6820
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(955, 511);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frm6820";
            this.Tag = "IFP2KConfig";
            this.Text = " ";
            this.Load += new System.EventHandler(this.frm6820_Load);
            this.SystemColorsChanged += new System.EventHandler(this.frm6820_SystemColorsChanged);
            this.Resize += new System.EventHandler(this.frm6820_Resize);
            this.cmNetwork.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.pnlMappingTV.ResumeLayout(false);
            this.pnlNWConfig.ResumeLayout(false);
            this.gbPanelConfiguration.ResumeLayout(false);
            this.tabConfiguration.ResumeLayout(false);
            this.tabPageCustomerInfo.ResumeLayout(false);
            this.tabPageGP.ResumeLayout(false);
            this.tabPageGP.PerformLayout();
            this.tabPagePhoneLine.ResumeLayout(false);
            this.tabPageSystem.ResumeLayout(false);
            this.tabPageIPZones.ResumeLayout(false);
            this.tabPageOPGrps.ResumeLayout(false);
            this.tabPageTemplates.ResumeLayout(false);
            this.tabPageOPPattern.ResumeLayout(false);
            this.tabPageVoice.ResumeLayout(false);
            this.tabPageEthernet.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epUserCode)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
