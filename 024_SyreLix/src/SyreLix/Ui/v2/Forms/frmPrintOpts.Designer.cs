using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Shared;
using SyreLix.Lang;
using SyreLix.Ui.v2.Properties;


namespace SyreLix.Ui.v2.Forms
{
    public class frmPrintOpts : Form
    {
        private IContainer components = null;
        private GroupBox gbSelectReportToPrint;
        private CheckBox cbGenParams;
        private CheckBox cbPhoneLine;
        private CheckBox cbModConfiguration;
        private CheckBox cbCustInfo;
        private CheckBox cbPntConfiguration;
        private CheckBox cbZoneSummary;
        private CheckBox cbZonePnt;
        private CheckBox cbGroupSummary;
        private CheckBox cbGrpPnt;
        private CheckBox cbGrpTemplates;
        private CheckBox cbMapping;
        private CheckBox cbUserProfile;
        private CheckBox cbDialer;
        private CheckBox cbCompAccessDetails;
        private CheckBox cbVoice;
        private Button btnOK;
        private GroupBox gbSelectPanelsToPrint;
        private TreeView tvPanelList;
        private CheckBox cbCustomOPPattern;
        private CheckBox cbEthernetDetails;
        private Button btnSelAll;
        private Button btnDeselectAll;
        public List<byte> ListSelPanel;
        public List<byte> ListSelReports;
        public List<byte> ListSelSite;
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


        /// <summary>
        /// Method to Initialize Components
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSelectReportToPrint = new System.Windows.Forms.GroupBox();
            this.btnDeselectAll = new System.Windows.Forms.Button();
            this.btnSelAll = new System.Windows.Forms.Button();
            this.cbEthernetDetails = new System.Windows.Forms.CheckBox();
            this.cbCustomOPPattern = new System.Windows.Forms.CheckBox();
            this.cbMapping = new System.Windows.Forms.CheckBox();
            this.cbUserProfile = new System.Windows.Forms.CheckBox();
            this.cbDialer = new System.Windows.Forms.CheckBox();
            this.cbCompAccessDetails = new System.Windows.Forms.CheckBox();
            this.cbVoice = new System.Windows.Forms.CheckBox();
            this.cbZoneSummary = new System.Windows.Forms.CheckBox();
            this.cbZonePnt = new System.Windows.Forms.CheckBox();
            this.cbGroupSummary = new System.Windows.Forms.CheckBox();
            this.cbGrpPnt = new System.Windows.Forms.CheckBox();
            this.cbGrpTemplates = new System.Windows.Forms.CheckBox();
            this.cbPntConfiguration = new System.Windows.Forms.CheckBox();
            this.cbGenParams = new System.Windows.Forms.CheckBox();
            this.cbPhoneLine = new System.Windows.Forms.CheckBox();
            this.cbModConfiguration = new System.Windows.Forms.CheckBox();
            this.cbCustInfo = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbSelectPanelsToPrint = new System.Windows.Forms.GroupBox();
            this.tvPanelList = new System.Windows.Forms.TreeView();
            this.gbSelectReportToPrint.SuspendLayout();
            this.gbSelectPanelsToPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSelectReportToPrint
            // 
            this.gbSelectReportToPrint.Controls.Add(this.btnDeselectAll);
            this.gbSelectReportToPrint.Controls.Add(this.btnSelAll);
            this.gbSelectReportToPrint.Controls.Add(this.cbEthernetDetails);
            this.gbSelectReportToPrint.Controls.Add(this.cbCustomOPPattern);
            this.gbSelectReportToPrint.Controls.Add(this.cbMapping);
            this.gbSelectReportToPrint.Controls.Add(this.cbUserProfile);
            this.gbSelectReportToPrint.Controls.Add(this.cbDialer);
            this.gbSelectReportToPrint.Controls.Add(this.cbCompAccessDetails);
            this.gbSelectReportToPrint.Controls.Add(this.cbVoice);
            this.gbSelectReportToPrint.Controls.Add(this.cbZoneSummary);
            this.gbSelectReportToPrint.Controls.Add(this.cbZonePnt);
            this.gbSelectReportToPrint.Controls.Add(this.cbGroupSummary);
            this.gbSelectReportToPrint.Controls.Add(this.cbGrpPnt);
            this.gbSelectReportToPrint.Controls.Add(this.cbGrpTemplates);
            this.gbSelectReportToPrint.Controls.Add(this.cbPntConfiguration);
            this.gbSelectReportToPrint.Controls.Add(this.cbGenParams);
            this.gbSelectReportToPrint.Controls.Add(this.cbPhoneLine);
            this.gbSelectReportToPrint.Controls.Add(this.cbModConfiguration);
            this.gbSelectReportToPrint.Controls.Add(this.cbCustInfo);
            this.gbSelectReportToPrint.Location = new System.Drawing.Point(12, 212);
            this.gbSelectReportToPrint.Name = "gbSelectReportToPrint";
            this.gbSelectReportToPrint.Size = new System.Drawing.Size(544, 210);
            this.gbSelectReportToPrint.TabIndex = 2;
            this.gbSelectReportToPrint.TabStop = false;
            this.gbSelectReportToPrint.Text = "Select Reports to Print ";
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Location = new System.Drawing.Point(274, 181);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(101, 23);
            this.btnDeselectAll.TabIndex = 19;
            this.btnDeselectAll.Text = "Deselect All";
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(btnDeselectAll_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.Location = new System.Drawing.Point(170, 181);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(101, 23);
            this.btnSelAll.TabIndex = 18;
            this.btnSelAll.Text = "Select All";
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Click += new System.EventHandler(btnSelAll_Click);
            // 
            // cbEthernetDetails
            // 
            this.cbEthernetDetails.AutoSize = true;
            this.cbEthernetDetails.Checked = true;
            this.cbEthernetDetails.CheckState = CheckState.Checked;
            this.cbEthernetDetails.Location = new System.Drawing.Point(350, 120);
            this.cbEthernetDetails.Name = "cbEthernetDetails";
            this.cbEthernetDetails.Size = new System.Drawing.Size(101, 17);
            this.cbEthernetDetails.TabIndex = 17;
            this.cbEthernetDetails.Text = "Ethernet Details";
            this.cbEthernetDetails.UseVisualStyleBackColor = true;
            this.cbEthernetDetails.Visible = false;
            // 
            // cbCustomOPPattern
            // 
            this.cbCustomOPPattern.AutoSize = true;
            this.cbCustomOPPattern.Checked = true;
            this.cbCustomOPPattern.CheckState = CheckState.Checked;
            this.cbCustomOPPattern.Location = new System.Drawing.Point(20, 145);
            this.cbCustomOPPattern.Name = "cbCustomOPPattern";
            this.cbCustomOPPattern.Size = new System.Drawing.Size(133, 17);
            this.cbCustomOPPattern.TabIndex = 6;
            this.cbCustomOPPattern.Text = "Custom Output Pattern";
            this.cbCustomOPPattern.UseVisualStyleBackColor = true;
            // 
            // cbMapping
            // 
            this.cbMapping.AutoSize = true;
            this.cbMapping.Checked = true;
            this.cbMapping.CheckState = CheckState.Checked;
            this.cbMapping.Location = new System.Drawing.Point(350, 20);
            this.cbMapping.Name = "cbMapping";
            this.cbMapping.Size = new System.Drawing.Size(67, 17);
            this.cbMapping.TabIndex = 13;
            this.cbMapping.Text = "Mapping";
            this.cbMapping.UseVisualStyleBackColor = true;
            // 
            // cbUserProfile
            // 
            this.cbUserProfile.AutoSize = true;
            this.cbUserProfile.Checked = true;
            this.cbUserProfile.CheckState = CheckState.Checked;
            this.cbUserProfile.Location = new System.Drawing.Point(350, 45);
            this.cbUserProfile.Name = "cbUserProfile";
            this.cbUserProfile.Size = new System.Drawing.Size(80, 17);
            this.cbUserProfile.TabIndex = 14;
            this.cbUserProfile.Text = "User Profile";
            this.cbUserProfile.UseVisualStyleBackColor = true;
            // 
            // cbDialer
            // 
            this.cbDialer.AutoSize = true;
            this.cbDialer.Checked = true;
            this.cbDialer.CheckState = CheckState.Checked;
            this.cbDialer.Location = new System.Drawing.Point(350, 70);
            this.cbDialer.Name = "cbDialer";
            this.cbDialer.Size = new System.Drawing.Size(53, 17);
            this.cbDialer.TabIndex = 15;
            this.cbDialer.Text = "Dialer";
            this.cbDialer.UseVisualStyleBackColor = true;
            // 
            // cbCompAccessDetails
            // 
            this.cbCompAccessDetails.AutoSize = true;
            this.cbCompAccessDetails.Checked = true;
            this.cbCompAccessDetails.CheckState = CheckState.Checked;
            this.cbCompAccessDetails.Location = new System.Drawing.Point(350, 95);
            this.cbCompAccessDetails.Name = "cbCompAccessDetails";
            this.cbCompAccessDetails.Size = new System.Drawing.Size(144, 17);
            this.cbCompAccessDetails.TabIndex = 16;
            this.cbCompAccessDetails.Text = "Computer Access Details";
            this.cbCompAccessDetails.UseVisualStyleBackColor = true;
            // 
            // cbVoice
            // 
            this.cbVoice.AutoSize = true;
            this.cbVoice.Checked = true;
            this.cbVoice.CheckState = CheckState.Checked;
            this.cbVoice.Location = new System.Drawing.Point(185, 145);
            this.cbVoice.Name = "cbVoice";
            this.cbVoice.Size = new System.Drawing.Size(53, 17);
            this.cbVoice.TabIndex = 12;
            this.cbVoice.Text = "Voice";
            this.cbVoice.UseVisualStyleBackColor = true;
            // 
            // cbZoneSummary
            // 
            this.cbZoneSummary.AutoSize = true;
            this.cbZoneSummary.Checked = true;
            this.cbZoneSummary.CheckState = CheckState.Checked;
            this.cbZoneSummary.Location = new System.Drawing.Point(185, 20);
            this.cbZoneSummary.Name = "cbZoneSummary";
            this.cbZoneSummary.Size = new System.Drawing.Size(124, 17);
            this.cbZoneSummary.TabIndex = 7;
            this.cbZoneSummary.Text = "Input Zone Summary";
            this.cbZoneSummary.UseVisualStyleBackColor = true;
            // 
            // cbZonePnt
            // 
            this.cbZonePnt.AutoSize = true;
            this.cbZonePnt.Checked = true;
            this.cbZonePnt.CheckState = CheckState.Checked;
            this.cbZonePnt.Location = new System.Drawing.Point(185, 45);
            this.cbZonePnt.Name = "cbZonePnt";
            this.cbZonePnt.Size = new System.Drawing.Size(138, 17);
            this.cbZonePnt.TabIndex = 8;
            this.cbZonePnt.Text = "Input Zone Point Listing";
            this.cbZonePnt.UseVisualStyleBackColor = true;
            // 
            // cbGroupSummary
            // 
            this.cbGroupSummary.AutoSize = true;
            this.cbGroupSummary.Checked = true;
            this.cbGroupSummary.CheckState = CheckState.Checked;
            this.cbGroupSummary.Location = new System.Drawing.Point(185, 70);
            this.cbGroupSummary.Name = "cbGroupSummary";
            this.cbGroupSummary.Size = new System.Drawing.Size(136, 17);
            this.cbGroupSummary.TabIndex = 9;
            this.cbGroupSummary.Text = "Output Group Summary";
            this.cbGroupSummary.UseVisualStyleBackColor = true;
            // 
            // cbGrpPnt
            // 
            this.cbGrpPnt.AutoSize = true;
            this.cbGrpPnt.Checked = true;
            this.cbGrpPnt.CheckState = CheckState.Checked;
            this.cbGrpPnt.Location = new System.Drawing.Point(185, 95);
            this.cbGrpPnt.Name = "cbGrpPnt";
            this.cbGrpPnt.Size = new System.Drawing.Size(150, 17);
            this.cbGrpPnt.TabIndex = 10;
            this.cbGrpPnt.Text = "Output Group Point Listing";
            this.cbGrpPnt.UseVisualStyleBackColor = true;
            // 
            // cbGrpTemplates
            // 
            this.cbGrpTemplates.AutoSize = true;
            this.cbGrpTemplates.Checked = true;
            this.cbGrpTemplates.CheckState = CheckState.Checked;
            this.cbGrpTemplates.Location = new System.Drawing.Point(185, 120);
            this.cbGrpTemplates.Name = "cbGrpTemplates";
            this.cbGrpTemplates.Size = new System.Drawing.Size(142, 17);
            this.cbGrpTemplates.TabIndex = 11;
            this.cbGrpTemplates.Text = "Output Group Templates";
            this.cbGrpTemplates.UseVisualStyleBackColor = true;
            // 
            // cbPntConfiguration
            // 
            this.cbPntConfiguration.AutoSize = true;
            this.cbPntConfiguration.Checked = true;
            this.cbPntConfiguration.CheckState = CheckState.Checked;
            this.cbPntConfiguration.Location = new System.Drawing.Point(20, 120);
            this.cbPntConfiguration.Name = "cbPntConfiguration";
            this.cbPntConfiguration.Size = new System.Drawing.Size(115, 17);
            this.cbPntConfiguration.TabIndex = 5;
            this.cbPntConfiguration.Text = "Point Configuration";
            this.cbPntConfiguration.UseVisualStyleBackColor = true;
            // 
            // cbGenParams
            // 
            this.cbGenParams.AutoSize = true;
            this.cbGenParams.Checked = true;
            this.cbGenParams.CheckState = CheckState.Checked;
            this.cbGenParams.Location = new System.Drawing.Point(20, 45);
            this.cbGenParams.Name = "cbGenParams";
            this.cbGenParams.Size = new System.Drawing.Size(99, 17);
            this.cbGenParams.TabIndex = 2;
            this.cbGenParams.Text = "General Setting";
            this.cbGenParams.UseVisualStyleBackColor = true;
            // 
            // cbPhoneLine
            // 
            this.cbPhoneLine.AutoSize = true;
            this.cbPhoneLine.Checked = true;
            this.cbPhoneLine.CheckState = CheckState.Checked;
            this.cbPhoneLine.Location = new System.Drawing.Point(20, 70);
            this.cbPhoneLine.Name = "cbPhoneLine";
            this.cbPhoneLine.Size = new System.Drawing.Size(80, 17);
            this.cbPhoneLine.TabIndex = 3;
            this.cbPhoneLine.Text = "Phone Line";
            this.cbPhoneLine.UseVisualStyleBackColor = true;
            // 
            // cbModConfiguration
            // 
            this.cbModConfiguration.AutoSize = true;
            this.cbModConfiguration.Checked = true;
            this.cbModConfiguration.CheckState = CheckState.Checked;
            this.cbModConfiguration.Location = new System.Drawing.Point(20, 95);
            this.cbModConfiguration.Name = "cbModConfiguration";
            this.cbModConfiguration.Size = new System.Drawing.Size(126, 17);
            this.cbModConfiguration.TabIndex = 4;
            this.cbModConfiguration.Text = "Module Configuration";
            this.cbModConfiguration.UseVisualStyleBackColor = true;
            // 
            // cbCustInfo
            // 
            this.cbCustInfo.AutoSize = true;
            this.cbCustInfo.Checked = true;
            this.cbCustInfo.CheckState = CheckState.Checked;
            this.cbCustInfo.Location = new System.Drawing.Point(20, 20);
            this.cbCustInfo.Name = "cbCustInfo";
            this.cbCustInfo.Size = new System.Drawing.Size(125, 17);
            this.cbCustInfo.TabIndex = 1;
            this.cbCustInfo.Text = "Customer Information";
            this.cbCustInfo.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(247, 428);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbSelectPanelsToPrint
            // 
            this.gbSelectPanelsToPrint.Controls.Add(this.tvPanelList);
            this.gbSelectPanelsToPrint.Location = new System.Drawing.Point(12, 3);
            this.gbSelectPanelsToPrint.Name = "gbSelectPanelsToPrint";
            this.gbSelectPanelsToPrint.Size = new System.Drawing.Size(543, 206);
            this.gbSelectPanelsToPrint.TabIndex = 1;
            this.gbSelectPanelsToPrint.TabStop = false;
            this.gbSelectPanelsToPrint.Text = "Generate Reports for";
            // 
            // tvPanelList
            // 
            this.tvPanelList.CheckBoxes = true;
            this.tvPanelList.Dock = DockStyle.Fill;
            this.tvPanelList.Location = new System.Drawing.Point(3, 16);
            this.tvPanelList.Name = "tvPanelList";
            this.tvPanelList.Size = new System.Drawing.Size(537, 187);
            this.tvPanelList.TabIndex = 0;
            this.tvPanelList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvPanelList_AfterCheck);
            // 
            // frmPrintOpts
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 459);
            this.Controls.Add(this.gbSelectPanelsToPrint);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbSelectReportToPrint);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintOpts";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Print Reports";
            this.gbSelectReportToPrint.ResumeLayout(false);
            this.gbSelectReportToPrint.PerformLayout();
            this.gbSelectPanelsToPrint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Method to Initialize Constructor
        /// </summary>
        public frmPrintOpts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Method to Initialize Constructor
        /// </summary>
        public frmPrintOpts(String strTitle,DataTable dtNetworkSite, DataTable dtNetworkMember)
        {
            InitializeComponent();
            Text = strTitle;
            ConstructTV(dtNetworkSite, dtNetworkMember);
        }
        /// <summary>
        /// Method to construct TreeView based on site and panel info from DB
        /// </summary>
        private void ConstructTV(DataTable dtNetworkSite, DataTable dtNetworkMember)
        {
            TreeNode tnPanel;
            TreeNode tnSite;
            string strQuery = null;

            byte panelID = 0;
            TreeNode tnMainNode = new TreeNode("Network");
            tnMainNode.Tag = "Network";
            tnMainNode.Checked = true;

            tvPanelList.Nodes.Add(tnMainNode);
            try
            {
                foreach (DataRow drNetSite in dtNetworkSite.Rows)
                {
                    tnSite = new TreeNode();
                    tnSite.Text = drNetSite["name"].ToString();
                    tnSite.Tag = "Site " + drNetSite["siteNumber"];
                    tnSite.Checked = true;

                    //filtering the data based on the siteNumber
                    strQuery = "siteNumber = '" + drNetSite["siteNumber"].ToString().Replace("'", "''") + "'";
                    DataRow[] selectedData = dtNetworkMember.Select(strQuery);

                    foreach (DataRow drNetMember in selectedData)
                    {
                        panelID = Convert.ToByte(drNetMember["panelId"]);

                        tnPanel = new TreeNode();
                        tnPanel.Text = drNetMember["name"].ToString();
                        tnPanel.Tag = "Panel " + panelID;
                        tnPanel.Checked = true;

                        tnSite.Nodes.Add(tnPanel);

                    }
                    tnMainNode.Nodes.Add(tnSite);

                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }

            tvPanelList.ExpandAll();
        }


        /// <summary>
        /// Method to get selected panels
        /// </summary>
        private List<byte> GetSelectedPanels()
        {
            List<byte> lstSelPanel = new List<byte>();
            try
            {
                foreach (TreeNode tnSite in tvPanelList.Nodes)
                {
                    foreach (TreeNode tnSelPanel in tnSite.Nodes)
                    {
                        foreach (TreeNode tnPanel in tnSelPanel.Nodes)
                        {
                            if (tnPanel.Checked)
                            {
                                string[] strSplit = tnPanel.Tag.ToString().Split(' ');
                                lstSelPanel.Add(Convert.ToByte(strSplit[1]));
                            }
                        }                        
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstSelPanel;
        }

        /// <summary>
        /// Method to get selected sites
        /// </summary>
        private List<byte> GetSelectedSites()
        {
            List<byte> lstSelPanel = new List<byte>();
            try
            {
                foreach (TreeNode tnSite in tvPanelList.Nodes)
                {
                    
                        foreach (TreeNode tnPanel in tnSite.Nodes)
                        {
                            if (tnPanel.Checked)
                            {
                                string[] strSplit = tnPanel.Tag.ToString().Split(' ');
                                lstSelPanel.Add(Convert.ToByte(strSplit[1]));
                            }
                        }
                    
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstSelPanel;
        }
        /// <summary>
        /// Method to Perform OK button Click Events
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ListSelPanel = GetSelectedPanels();
            ListSelSite = GetSelectedSites();
            ListSelReports = GetSelectedReports();
        }

        /// <summary>
        /// Method to Get Selected Report
        /// </summary>
        private List<byte> GetSelectedReports()
        {
            List<byte> listRep = new List<byte>();
            try
            {
                if (cbCustInfo.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.CustomerInformation));
                if (cbGenParams.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.GeneralSetting));
                if (cbPhoneLine.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.PhoneLine));
                if (cbModConfiguration.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.ModuleConfiguration));
                if (cbPntConfiguration.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.PointConfiguration));
                if (cbZoneSummary.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.InputZoneSummay));
                if (cbZonePnt.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.InputZonePointlisting));
                if (cbGroupSummary.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.OutputGroupSummay));
                if (cbGrpPnt.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.OutputGroupPointlisting));
                if (cbGrpTemplates.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.GroupTemplates));
                if (cbVoice.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.Voice));
                if (cbCustomOPPattern.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.CustomOPPattern));
                if (cbEthernetDetails.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.EthrenetDetails));
                if (cbMapping.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.Mapping));
                if (cbUserProfile.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.UserProfile));
                if (cbDialer.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.Dialer));
                if (cbCompAccessDetails.Checked)
                    listRep.Add(Convert.ToByte(clsSharedProp.eReportType.CompAccessDets));
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return listRep;
        }

        /// <summary>
        /// Method to SelectAll Reports
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var item in gbSelectReportToPrint.Controls)
                {
                    if (item.GetType() == typeof(CheckBox))
                    {
                        var chk = ((CheckBox)item);
                        chk.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to Deselect all Reports
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var item in gbSelectReportToPrint.Controls)
                {
                    if (item.GetType() == typeof(CheckBox))
                    {
                        var chk = ((CheckBox)item);
                        chk.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to Initiate AfterCheck Events
        /// </summary>
        private void tvPanelList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Tag.ToString() == "Network")
                {
                    foreach (TreeNode tnn in e.Node.Nodes)
                    {
                        tnn.Checked = e.Node.Checked;
                    }
                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (TreeNode tnn in e.Node.Nodes)
                    {
                        tnn.Checked = e.Node.Checked;
                    }

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

    }

}
