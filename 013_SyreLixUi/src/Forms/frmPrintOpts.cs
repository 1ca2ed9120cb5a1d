/*
 * Shows a modal dialog where the user picks which sites and panels of a network to report on and
 * which report types to print. The constructor first builds a three-level checkable tree (network,
 * sites, panels) from two DataTables, then loads localised captions. Checking the network or a
 * site node passes that state down to its children through the AfterCheck handler. When OK is
 * pressed, the click handler reads the tree and the checkboxes into three public byte lists, which
 * the caller reads after the dialog closes. The point-listing checkboxes are enabled only while
 * the point configuration box is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Lang;

namespace SyreLix.Ui.Forms
{
    public class frmPrintOpts : System.Windows.Forms.Form
    {
            private System.ComponentModel.IContainer components;
            /// <summary>
            /// Ids of checked panel nodes, parsed from their "Panel N" tags in tree order. Stays
            /// null until OK is clicked.
            /// </summary>
            public List<byte> lstbyteSelPanel_f;
           
            /// <summary>
            /// Report type codes of the checked report boxes, as bytes taken from eReportType.
            /// Stays null until OK is clicked.
            /// </summary>
            public List<byte> lstbyteSelRpts_f;
           
            /// <summary>
            /// Site numbers of checked site nodes, parsed from their "Site N" tags. Stays null
            /// until OK is clicked.
            /// </summary>
            public List<byte> lstbyteSelSites_f;

            /// <summary>
            /// Select All and Deselect All walk only the direct children of this box. Its point
            /// boxes sit one level deeper, inside gbListPoints, so those handlers need a second
            /// loop for them.
            /// </summary>
            private System.Windows.Forms.GroupBox gbSelectReportToPrint;
            private System.Windows.Forms.CheckBox cbGenParams;
            private System.Windows.Forms.CheckBox cbPhoneLine;
            private System.Windows.Forms.CheckBox cbModConfiguration;
            private System.Windows.Forms.CheckBox cbCustInfo;
            private System.Windows.Forms.CheckBox cbPntConfiguration;
            private System.Windows.Forms.CheckBox cbZoneSummary;
            private System.Windows.Forms.CheckBox cbZonePnt;
            private System.Windows.Forms.CheckBox cbGroupSummary;
            private System.Windows.Forms.CheckBox cbGrpPnt;
            private System.Windows.Forms.CheckBox cbGrpTemplates;
            private System.Windows.Forms.CheckBox cbMapping;
            private System.Windows.Forms.CheckBox cbUserProfile;
            private System.Windows.Forms.CheckBox cbDialer;
            private System.Windows.Forms.CheckBox cbCompAccessDetails;
            private System.Windows.Forms.CheckBox cbECS;
            private System.Windows.Forms.Button btnOK;
            private System.Windows.Forms.GroupBox gbSelectPanelsToPrint;
            private System.Windows.Forms.TreeView tvPanelList;
            private System.Windows.Forms.CheckBox cbCustomOPPattern;
            /// <summary>
            /// Not visible, but checked by default, so its report type is still added on OK unless
            /// Deselect All clears it.
            /// </summary>
            private System.Windows.Forms.CheckBox cbEthernetDetails;
            private System.Windows.Forms.Button btnSelAll;
            private System.Windows.Forms.Button btnDeselectAll;
            /// <summary>
            /// Its Enabled state follows cbPntConfiguration through
            /// cbPntConfiguration_CheckStateChanged.
            /// </summary>
            private System.Windows.Forms.GroupBox gbListPoints;
            private System.Windows.Forms.CheckBox cbNotificationPoint;
            private System.Windows.Forms.CheckBox cbInitiationPoint;
            private System.Windows.Forms.CheckBox cbUnusedPoint;
            private System.Windows.Forms.CheckBox cbSystemIOPoint;
            
        /// <summary>
        /// Builds the controls only. The tree stays empty and the captions keep their designer
        /// text.
        /// </summary>
        public frmPrintOpts()
        {
            InitializeComponent();
        }
		
        public frmPrintOpts(string _strTitle, DataTable _dtNetworkSite, DataTable _dtNetworkMember)
        {
            // Must run first so that tvPanelList and the checkboxes exist before the tree is
            // filled and the captions are set.
            InitializeComponent();
            Text = _strTitle;
            vConstructTV(_dtNetworkSite, _dtNetworkMember);
            vSetUIText();
        }
        
        /// <summary>
        /// Each caption is looked up through clsLang. If any lookup throws, the rest are skipped
        /// and keep their designer text, and the exception is only logged.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                this.Text = clsLang.strGetValue(clsLang.SKSS_PRINTREPORT);
                gbSelectPanelsToPrint.Text = clsLang.strGetValue(clsLang.SKSS_GENERATEREPORTS);
                gbSelectReportToPrint.Text = clsLang.strGetValue(clsLang.SKSS_SELECTREPORTSTOPRINT);

                cbCustInfo.Text = clsLang.strGetValue(clsLang.SKSS_CUSTOMERINFO);
                cbGenParams.Text = clsLang.strGetValue(clsLang.SKSS_GENERALPARAMS);
                cbPhoneLine.Text = clsLang.strGetValue(clsLang.SKSS_PHONELINE);
                cbModConfiguration.Text = clsLang.strGetValue(clsLang.SKSS_MODCONFIG);
                cbPntConfiguration.Text = clsLang.strGetValue(clsLang.SKSS_POINTCONFIG);
                cbCustomOPPattern.Text = clsLang.strGetValue(clsLang.SKSS_CUSTOMOPPATTERN);

                cbZoneSummary.Text = clsLang.strGetValue(clsLang.SKSS_IPZONESUMMARY);
                cbZonePnt.Text = clsLang.strGetValue(clsLang.SKSS_IPZONEPTLISTING);
                cbGroupSummary.Text = clsLang.strGetValue(clsLang.SKSS_OPGRPSUMMARY);
                cbGrpPnt.Text = clsLang.strGetValue(clsLang.SKSS_OPGRPPTLISTING);
                cbGrpTemplates.Text = clsLang.strGetValue(clsLang.SKSS_OPGRPTEMPLATES);

                cbECS.Text = clsLang.strGetValue(clsLang.SKSS_ECS);
                cbMapping.Text = clsLang.strGetValue(clsLang.SKSS_MAPPING);
                cbDialer.Text = clsLang.strGetValue(clsLang.SKSS_DIALER);
                cbUserProfile.Text = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);
                cbCompAccessDetails.Text = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);

                cbInitiationPoint.Text = clsLang.strGetValue(clsLang.SKSS_INITIATION);
                cbNotificationPoint.Text = clsLang.strGetValue(clsLang.SKSS_NOTIFICATION);
                cbSystemIOPoint.Text = clsLang.strGetValue(clsLang.SKSS_SYSIO);
                cbUnusedPoint.Text = clsLang.strGetValue(clsLang.SKSS_UNUNSED);

                btnSelAll.Text = clsLang.strGetValue(clsLang.SKSS_SELECTALL);
                btnDeselectAll.Text = clsLang.strGetValue(clsLang.SKSS_DESELECTALL);

                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Node tags encode the node kind and id as "Network", "Site N" or "Panel N". The selection
        /// methods split these tags on the space and read the id at index 1. For example, a site
        /// row with siteNumber 3 gets the tag "Site 3" and the filter "siteNumber = '3'". A member
        /// row under it with panelId 12 becomes "Panel 12".
        /// </summary>
        private void vConstructTV(DataTable _dtNetworkSite, DataTable _dtNetworkMember)
        {
            string strId = string.Empty;
            byte byteId = 0;
            System.Windows.Forms.TreeNode oTreeNode;
            //Create Network Node.
            System.Windows.Forms.TreeNode netNode = new System.Windows.Forms.TreeNode("Network");
            // A fixed tag lets tvPanelList_AfterCheck recognise this node by exact comparison,
            // whatever its display text is.
            netNode.Tag = "Network";//It's always default to "Network" word rather than user defined name.
            netNode.Checked = true;//Always check network node.
            tvPanelList.Nodes.Add(netNode);
            try
            {
                //Create Site Node.
                foreach (System.Data.DataRow dr in _dtNetworkSite.Rows)
                {
                    System.Windows.Forms.TreeNode siteNode = new System.Windows.Forms.TreeNode();
                    siteNode.Text = dr["name"].ToString();
                    siteNode.Tag = "Site " + dr["siteNumber"].ToString();
                    siteNode.Checked = true;//Default to check all sites.
                    // This is a DataTable.Select filter on the member table, with the site number
                    // quoted as a string literal.
                    strId = "siteNumber = '" + dr["siteNumber"]?.ToString() + "'";

                    foreach (System.Data.DataRow drMember in _dtNetworkMember.Select(strId))
                    {
                        // Throws if panelId is not a number from 0 to 255. The catch then logs the
                        // error and stops the build, so this site and all later ones are not
                        // added.
                        byteId = Convert.ToByte(drMember["panelId"]);
                        oTreeNode = new System.Windows.Forms.TreeNode();
                        oTreeNode.Text = drMember["name"].ToString();
                        oTreeNode.Tag = "Panel " + byteId;
                        oTreeNode.Checked = true;//Default to check all the panels.

                        siteNode.Nodes.Add(oTreeNode);
                    }
                    netNode.Nodes.Add(siteNode);
                }                
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            // Sits outside the try, so even a tree that was only partly built is shown expanded.
            tvPanelList.ExpandAll();
        }


        /// <summary>
        /// get selected panels.
        /// </summary>
        private List<byte> lstGetSelectedPanels()
        {
            List<byte> lstSelPanels = new List<byte>();
            try
            {
                String[] strSplitNodeTag = null;
                foreach (System.Windows.Forms.TreeNode node in tvPanelList.Nodes)
                {
                    foreach (System.Windows.Forms.TreeNode nodeSite in node.Nodes)
                    {
                            foreach (System.Windows.Forms.TreeNode nodePanel in nodeSite.Nodes)
                            {
                                if (nodePanel.Checked)
                                {
                                    // For example, "Panel 12" splits into "Panel" and "12", so
                                    // byte 12 is added.
                                    strSplitNodeTag = nodePanel.Tag.ToString().Split(' ');
                                    lstSelPanels.Add(Convert.ToByte(strSplitNodeTag[1]));//Second value store the byte id.
                                }
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstSelPanels;
        }

        /// <summary>
        /// get selected sites.
        /// </summary>
        private List<byte> lstGetSelectedSites()
        {
            List<byte> lstSelSites = new List<byte>();
            try
            {
                String[] strSplitNodeTag = null;
                foreach (System.Windows.Forms.TreeNode node in tvPanelList.Nodes)
                {
                        foreach (System.Windows.Forms.TreeNode nodeSite in node.Nodes)
                        {
                            if (nodeSite.Checked)
                            {
                                strSplitNodeTag = nodeSite.Tag.ToString().Split(' ');
                                    lstSelSites.Add(Convert.ToByte(strSplitNodeTag[1]));//Second value store the byte id.
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstSelSites;
        }

        /// <summary>
        /// btnOK has DialogResult OK and is the AcceptButton, so this handler runs before the
        /// dialog closes, whether OK is clicked or Enter is pressed. The three lists are
        /// independent, so the order of the calls does not matter.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Getting selected panels, reports and sites.
            lstbyteSelSites_f = lstGetSelectedSites();
            lstbyteSelPanel_f = lstGetSelectedPanels();
            lstbyteSelRpts_f = lstGetSelectedReports();			
        }

        /// <summary>
        /// get reports to generate for selected panels.
        /// </summary>
        private List<byte> lstGetSelectedReports()
        {
            List<byte> lstSelReports = new List<byte>();
            try
            {
                if (cbCustInfo.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.CustomerInfo));
                }
                if (cbGenParams.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.GenSetting));
                }
                if (cbPhoneLine.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.PhoneLine));
                }
                if (cbModConfiguration.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.ModConfig));
                }
                if (cbPntConfiguration.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.PntConfig));
                }
                if (cbZoneSummary.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.ZoneSummary));
                }
                if (cbZonePnt.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.ZonePointListing));
                }
                if (cbGroupSummary.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.GroupSummary));
                }
                if (cbGrpPnt.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.GroupPointListing));
                }
                if (cbGrpTemplates.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.GroupTemplates));
                }
                if (cbECS.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.ECS));
                }
                if (cbCustomOPPattern.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.CustomOutputPattern));
                }
                if (cbEthernetDetails.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.EthernetDetails));
                }
                if (cbMapping.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.Mapping));
                }
                if (cbUserProfile.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.UserProfile));
                }
                if (cbDialer.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.Dialer));
                }
                if (cbCompAccessDetails.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.CompAccessDetails));
                }
                // Disabling gbListPoints does not change Checked. These four boxes are read as
                // they stand even while point configuration is unchecked.
                if (cbInitiationPoint.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.InitiationPoints));
                }
                if (cbNotificationPoint.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.NotifiationPoints));
                }
                if (cbSystemIOPoint.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.SystemIOPoints));
                }
                if (cbUnusedPoint.Checked)
                {
                    lstSelReports.Add(Convert.ToByte(clsSharedProp.eReportType.UnusedPoints));
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstSelReports;
        }

        /// <summary>
        /// Matching on the exact type name skips the buttons and the nested gbListPoints. Setting
        /// cbPntConfiguration to true also re-enables gbListPoints through its CheckStateChanged
        /// handler.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (System.Windows.Forms.Control control in gbSelectReportToPrint.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        ((System.Windows.Forms.CheckBox)control).Checked = true;//Right now all checkbloxes are of type CheckBox.That's why.
                    }
                }
                // The four point boxes are children of gbListPoints, not of gbSelectReportToPrint,
                // so the first loop never reaches them.
                foreach (System.Windows.Forms.Control control in gbListPoints.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        ((System.Windows.Forms.CheckBox)control).Checked = true;//Right now all checkbloxes are of type CheckBox.That's why.
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Unchecking cbPntConfiguration here also raises its CheckStateChanged handler, which
        /// disables gbListPoints.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (System.Windows.Forms.Control control in gbSelectReportToPrint.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        ((System.Windows.Forms.CheckBox)control).Checked = false;//Right now all checkbloxes are of type CheckBox.That's why.
                    }
                }
                foreach (System.Windows.Forms.Control control in gbListPoints.Controls)
                {
                    if (control.GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        ((System.Windows.Forms.CheckBox)control).Checked = false;//Right now all checkbloxes are of type CheckBox.That's why.
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Selected only network node or site node in order to select or deselect panels for report.
        /// </summary>
        private void tvPanelList_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            try
            {
                //Selects/Deselect all the child nodes if the parent node is Network or Site.
                if (e.Node.Tag.ToString() == "Network")//to handle no panel in network.
                {
                    foreach (System.Windows.Forms.TreeNode childNode in e.Node.Nodes)
                    {
                        childNode.Checked = e.Node.Checked;
                    }
                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (System.Windows.Forms.TreeNode childNode in e.Node.Nodes)
                    {
                        childNode.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Disable the points check boxes if points check box is unchecked.
        /// </summary>
        private void cbPntConfiguration_CheckStateChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox _Ctrl = sender as System.Windows.Forms.CheckBox;
            if (_Ctrl != null)
            {
                //Check whether the new state is checked if yes then enable else disable all the checkboxex inside the group box.
                if (_Ctrl.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    gbListPoints.Enabled = true;
                }
                else
                {    
                    gbListPoints.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes the component container when one exists, then lets the base form release its
        /// controls.
        /// </summary>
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
        /// All report and point boxes start checked, and every tree node is checked when it is
        /// built. So a user who presses OK at once gets every site, every panel and every report
        /// type shown on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSelectReportToPrint = new System.Windows.Forms.GroupBox();
            this.gbListPoints = new System.Windows.Forms.GroupBox();
            this.cbUnusedPoint = new System.Windows.Forms.CheckBox();
            this.cbSystemIOPoint = new System.Windows.Forms.CheckBox();
            this.cbNotificationPoint = new System.Windows.Forms.CheckBox();
            this.cbInitiationPoint = new System.Windows.Forms.CheckBox();
            this.btnDeselectAll = new System.Windows.Forms.Button();
            this.btnSelAll = new System.Windows.Forms.Button();
            this.cbEthernetDetails = new System.Windows.Forms.CheckBox();
            this.cbCustomOPPattern = new System.Windows.Forms.CheckBox();
            this.cbMapping = new System.Windows.Forms.CheckBox();
            this.cbUserProfile = new System.Windows.Forms.CheckBox();
            this.cbDialer = new System.Windows.Forms.CheckBox();
            this.cbCompAccessDetails = new System.Windows.Forms.CheckBox();
            this.cbECS = new System.Windows.Forms.CheckBox();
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
            this.gbListPoints.SuspendLayout();
            this.gbSelectPanelsToPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSelectReportToPrint
            // 
            this.gbSelectReportToPrint.Controls.Add(this.gbListPoints);
            this.gbSelectReportToPrint.Controls.Add(this.btnDeselectAll);
            this.gbSelectReportToPrint.Controls.Add(this.btnSelAll);
            this.gbSelectReportToPrint.Controls.Add(this.cbEthernetDetails);
            this.gbSelectReportToPrint.Controls.Add(this.cbCustomOPPattern);
            this.gbSelectReportToPrint.Controls.Add(this.cbMapping);
            this.gbSelectReportToPrint.Controls.Add(this.cbUserProfile);
            this.gbSelectReportToPrint.Controls.Add(this.cbDialer);
            this.gbSelectReportToPrint.Controls.Add(this.cbCompAccessDetails);
            this.gbSelectReportToPrint.Controls.Add(this.cbECS);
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
            this.gbSelectReportToPrint.Location = new System.Drawing.Point(6, 216);
            this.gbSelectReportToPrint.Name = "gbSelectReportToPrint";
            this.gbSelectReportToPrint.Size = new System.Drawing.Size(543, 242);
            this.gbSelectReportToPrint.TabIndex = 2;
            this.gbSelectReportToPrint.TabStop = false;
            this.gbSelectReportToPrint.Text = "Select Reports to Print ";
            // 
            // gbListPoints
            // 
            this.gbListPoints.Controls.Add(this.cbUnusedPoint);
            this.gbListPoints.Controls.Add(this.cbSystemIOPoint);
            this.gbListPoints.Controls.Add(this.cbNotificationPoint);
            this.gbListPoints.Controls.Add(this.cbInitiationPoint);
            this.gbListPoints.Location = new System.Drawing.Point(31, 137);
            this.gbListPoints.Name = "gbListPoints";
            this.gbListPoints.Size = new System.Drawing.Size(115, 95);
            this.gbListPoints.TabIndex = 20;
            this.gbListPoints.TabStop = false;
            this.gbListPoints.Text = "List Points";
            // 
            // cbUnusedPoint
            // 
            this.cbUnusedPoint.AutoSize = true;
            this.cbUnusedPoint.Checked = true;
            this.cbUnusedPoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUnusedPoint.Location = new System.Drawing.Point(18, 71);
            this.cbUnusedPoint.Name = "cbUnusedPoint";
            this.cbUnusedPoint.Size = new System.Drawing.Size(63, 17);
            this.cbUnusedPoint.TabIndex = 3;
            this.cbUnusedPoint.Text = "Unused";
            this.cbUnusedPoint.UseVisualStyleBackColor = true;
            // 
            // cbSystemIOPoint
            // 
            this.cbSystemIOPoint.AutoSize = true;
            this.cbSystemIOPoint.Checked = true;
            this.cbSystemIOPoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSystemIOPoint.Location = new System.Drawing.Point(18, 54);
            this.cbSystemIOPoint.Name = "cbSystemIOPoint";
            this.cbSystemIOPoint.Size = new System.Drawing.Size(79, 17);
            this.cbSystemIOPoint.TabIndex = 2;
            this.cbSystemIOPoint.Text = "System I/O";
            this.cbSystemIOPoint.UseVisualStyleBackColor = true;
            // 
            // cbNotificationPoint
            // 
            this.cbNotificationPoint.AutoSize = true;
            this.cbNotificationPoint.Checked = true;
            this.cbNotificationPoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNotificationPoint.Location = new System.Drawing.Point(18, 37);
            this.cbNotificationPoint.Name = "cbNotificationPoint";
            this.cbNotificationPoint.Size = new System.Drawing.Size(79, 17);
            this.cbNotificationPoint.TabIndex = 1;
            this.cbNotificationPoint.Text = "Notification";
            this.cbNotificationPoint.UseVisualStyleBackColor = true;
            // 
            // cbInitiationPoint
            // 
            this.cbInitiationPoint.AutoSize = true;
            this.cbInitiationPoint.Checked = true;
            this.cbInitiationPoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbInitiationPoint.Location = new System.Drawing.Point(18, 20);
            this.cbInitiationPoint.Name = "cbInitiationPoint";
            this.cbInitiationPoint.Size = new System.Drawing.Size(65, 17);
            this.cbInitiationPoint.TabIndex = 0;
            this.cbInitiationPoint.Text = "Initiation";
            this.cbInitiationPoint.UseVisualStyleBackColor = true;
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Location = new System.Drawing.Point(282, 209);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(101, 23);
            this.btnDeselectAll.TabIndex = 19;
            this.btnDeselectAll.Text = "Deselect All";
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.Location = new System.Drawing.Point(174, 209);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(101, 23);
            this.btnSelAll.TabIndex = 18;
            this.btnSelAll.Text = "Select All";
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // cbEthernetDetails
            // 
            this.cbEthernetDetails.AutoSize = true;
            this.cbEthernetDetails.Checked = true;
            this.cbEthernetDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEthernetDetails.Location = new System.Drawing.Point(350, 140);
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
            this.cbCustomOPPattern.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCustomOPPattern.Location = new System.Drawing.Point(350, 115);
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
            this.cbMapping.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMapping.Location = new System.Drawing.Point(350, 15);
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
            this.cbUserProfile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUserProfile.Location = new System.Drawing.Point(350, 40);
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
            this.cbDialer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDialer.Location = new System.Drawing.Point(350, 65);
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
            this.cbCompAccessDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCompAccessDetails.Location = new System.Drawing.Point(350, 90);
            this.cbCompAccessDetails.Name = "cbCompAccessDetails";
            this.cbCompAccessDetails.Size = new System.Drawing.Size(144, 17);
            this.cbCompAccessDetails.TabIndex = 16;
            this.cbCompAccessDetails.Text = "Computer Access Details";
            this.cbCompAccessDetails.UseVisualStyleBackColor = true;
            // 
            // cbECS
            // 
            this.cbECS.AutoSize = true;
            this.cbECS.Checked = true;
            this.cbECS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbECS.Location = new System.Drawing.Point(175, 140);
            this.cbECS.Name = "cbECS";
            this.cbECS.Size = new System.Drawing.Size(47, 17);
            this.cbECS.TabIndex = 12;
            this.cbECS.Text = "ECS";
            this.cbECS.UseVisualStyleBackColor = true;
            // 
            // cbZoneSummary
            // 
            this.cbZoneSummary.AutoSize = true;
            this.cbZoneSummary.Checked = true;
            this.cbZoneSummary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneSummary.Location = new System.Drawing.Point(175, 15);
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
            this.cbZonePnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZonePnt.Location = new System.Drawing.Point(175, 40);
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
            this.cbGroupSummary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGroupSummary.Location = new System.Drawing.Point(175, 65);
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
            this.cbGrpPnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGrpPnt.Location = new System.Drawing.Point(175, 90);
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
            this.cbGrpTemplates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGrpTemplates.Location = new System.Drawing.Point(175, 115);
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
            this.cbPntConfiguration.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPntConfiguration.Location = new System.Drawing.Point(10, 115);
            this.cbPntConfiguration.Name = "cbPntConfiguration";
            this.cbPntConfiguration.Size = new System.Drawing.Size(115, 17);
            this.cbPntConfiguration.TabIndex = 5;
            this.cbPntConfiguration.Text = "Point Configuration";
            this.cbPntConfiguration.UseVisualStyleBackColor = true;
            this.cbPntConfiguration.CheckStateChanged += new System.EventHandler(this.cbPntConfiguration_CheckStateChanged);
            // 
            // cbGenParams
            // 
            this.cbGenParams.AutoSize = true;
            this.cbGenParams.Checked = true;
            this.cbGenParams.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGenParams.Location = new System.Drawing.Point(10, 40);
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
            this.cbPhoneLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPhoneLine.Location = new System.Drawing.Point(10, 65);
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
            this.cbModConfiguration.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbModConfiguration.Location = new System.Drawing.Point(10, 90);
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
            this.cbCustInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCustInfo.Location = new System.Drawing.Point(10, 15);
            this.cbCustInfo.Name = "cbCustInfo";
            this.cbCustInfo.Size = new System.Drawing.Size(125, 17);
            this.cbCustInfo.TabIndex = 1;
            this.cbCustInfo.Text = "Customer Information";
            this.cbCustInfo.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(241, 464);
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
            this.gbSelectPanelsToPrint.Location = new System.Drawing.Point(6, 7);
            this.gbSelectPanelsToPrint.Name = "gbSelectPanelsToPrint";
            this.gbSelectPanelsToPrint.Size = new System.Drawing.Size(543, 206);
            this.gbSelectPanelsToPrint.TabIndex = 1;
            this.gbSelectPanelsToPrint.TabStop = false;
            this.gbSelectPanelsToPrint.Text = "Generate Reports for";
            // 
            // tvPanelList
            // 
            this.tvPanelList.CheckBoxes = true;
            this.tvPanelList.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 491);
            this.Controls.Add(this.gbSelectPanelsToPrint);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbSelectReportToPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintOpts";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Reports";
            this.gbSelectReportToPrint.ResumeLayout(false);
            this.gbSelectReportToPrint.PerformLayout();
            this.gbListPoints.ResumeLayout(false);
            this.gbListPoints.PerformLayout();
            this.gbSelectPanelsToPrint.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
