/*
 * Lets the user choose which sites and panels of a network, and which report types, to include in
 * printed reports, and stores the choices as byte lists. The constructor builds a three-level
 * checked tree (network, then sites, then panels) from two DataTables and then replaces the
 * control captions with text from the language lookup. Checking the network or a site node copies
 * that state down to its children through AfterCheck, and the Point Configuration box enables or
 * disables the point-type group. The three public lists are filled only when OK is clicked, from
 * the tree's node tags and the check boxes. Every step logs and swallows its exceptions, so a
 * failure leaves partial results rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Forms
{
    public partial class frmPrintOpts : Form
    {
        /// <summary>
        /// Stays null unless OK is clicked, because btnOK_Click is the only code that assigns these
        /// three lists; closing the dialog any other way leaves them null.
        /// </summary>
        public List<byte> lstbyteSelPanel_f;
        public List<byte> lstbyteSelRpts_f;
        public List<byte> lstbyteSelSites_f;

        /// <summary>
        /// Builds only the designer layout: the panel tree stays empty and captions keep their
        /// designer text.
        /// </summary>
        public frmPrintOpts()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// InitializeComponent must run first because the tree and the check boxes it creates are
        /// used by the two calls below.
        /// </summary>
        public frmPrintOpts(string _strTitle,DataTable _dtNetworkSite, DataTable _dtNetworkMember)
        {
            InitializeComponent();
            // vSetUIText sets this.Text again as its first lookup, so this title is kept only if
            // that lookup throws.
            this.Text = _strTitle;
            vConstructTV(_dtNetworkSite, _dtNetworkMember);
            vSetUIText();
        }

        /// <summary>
        /// Populate the UI with the textsin currently selected languge file
        /// </summary>
        private void vSetUIText()
        {
            // All lookups share one try block, so an exception from one lookup stops the rest, and
            // the remaining controls keep their designer captions.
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
        /// Construct a tree view with network site and panels.
        /// </summary>
        private void vConstructTV(DataTable _dtNetworkSite, DataTable _dtNetworkMember)
        {
            // Node tags encode a kind and a number separated by one space, such as "Site 3" or
            // "Panel 12". lstGetSelectedSites and lstGetSelectedPanels rely on this, because they
            // split on the space and parse the second word as a byte.
            TreeNode objChild, objSitenode;
            string strSearch = string.Empty;
            DataRow[] Rows;
            byte byPanelId = 0;
            
            TreeNode nodNetwork = new TreeNode("Network");
            nodNetwork.Tag = "Network";
            // Every node starts checked, in line with the report check boxes, which the designer
            // also sets to checked.
            nodNetwork.Checked = true;
            
            tvPanelList.Nodes.Add(nodNetwork);  

            try
            {  // Site List 
                foreach (DataRow drNS in _dtNetworkSite.Rows)
                {
                    objSitenode = new TreeNode();
                    objSitenode.Text = drNS["name"].ToString();
                    objSitenode.Tag = "Site " + drNS["siteNumber"].ToString();
                    objSitenode.Checked = true;

                    // With siteNumber 3 the filter becomes "siteNumber = '3'". A site with no
                    // matching member rows still gets a node, but with no panel children.
                    strSearch = "siteNumber = '" + drNS["siteNumber"] + "'";
                    Rows = _dtNetworkMember.Select(strSearch);

                    // Panel List
                    foreach (DataRow dr in Rows)
                    {
                        // Convert.ToByte throws for values above 255 or for text that is not a
                        // number. The catch below then ends the whole loop, so the current site,
                        // which is only added at the end of its iteration, and every later site
                        // are left out.
                        byPanelId = (Convert.ToByte(dr["panelId"]));
                        objChild = new TreeNode();
                        objChild.Text = dr["name"].ToString();
                        objChild.Tag = "Panel " + byPanelId.ToString();
                        objChild.Checked = true;
                        objSitenode.Nodes.Add(objChild);
                    }
                    nodNetwork.Nodes.Add(objSitenode);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            // Runs even after a caught exception, so a partly built tree is still shown expanded.
            tvPanelList.ExpandAll();
        }
        /// <summary>
        /// Get Selected Panels .
        /// </summary>
        private List<byte> lstGetSelectedPanels()
        {
            // Walks exactly three levels: the root nodes, their children (sites) and the
            // grandchildren (panels). Only checked panel nodes are counted, whether or not their
            // site is checked. Panel ids come out in tree order.
            List<byte> lstfetchPanel = new List<byte>();
            try
            {
                String[] words;
                
                    foreach (TreeNode tnMaster in tvPanelList.Nodes)
                    {
                        foreach (TreeNode tnSite in tnMaster.Nodes)
                        {
                            foreach (TreeNode tnPanel in tnSite.Nodes)
                            {
                                if (tnPanel.Checked == true)
                                {
                                    // For the tag "Panel 12", Split gives ["Panel", "12"], and
                                    // words[1] parses to 12. A parse failure is caught below, and
                                    // the panels collected so far are returned.
                                    words = tnPanel.Tag.ToString().Split(' ');
                                    lstfetchPanel.Add((Convert.ToByte(words[1])));
                                }
                            }
                        }
                    }                
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return lstfetchPanel;
        }
        private List<byte> lstGetSelectedSites()
        {
            // Reads only the site level. A site's checked state does not depend on its panels, so
            // a site with every panel unchecked is still listed while its own box stays checked.
            List<byte> lstfetchSite = new List<byte>();
            try
            {
                String[] words;

                foreach (TreeNode tnMaster in tvPanelList.Nodes)
                {
                    foreach (TreeNode tnSite in tnMaster.Nodes)
                    {                         
                        if (tnSite.Checked == true)
                        {
                            words = tnSite.Tag.ToString().Split(' ');
                            lstfetchSite.Add((Convert.ToByte(words[1])));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return lstfetchSite;
        }
        /// <summary>
        /// Button OK click event.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The three calls only read the current UI state, so their order does not matter. The
            // button's DialogResult of OK closes the dialog after this handler returns.
            lstbyteSelSites_f = lstGetSelectedSites();
            lstbyteSelPanel_f = lstGetSelectedPanels();
            lstbyteSelRpts_f = lstGetSelectedReports();

        }
        /// <summary>
        /// Function to get the checked reports from the UI.
        /// </summary>
        private List<byte> lstGetSelectedReports()
        {
            // Report codes are added in the fixed order of these tests, not in layout order. Each
            // code is the byte value of the eReportType member; Convert.ToByte throws if that
            // value is above 255.
            List<byte> lstfetchSelItems = new List<byte>();
            try
            {
                if (cbCustInfo.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.CUSTOMER_INFO));
                }

                if (cbGenParams.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.GEN_PARA_CFG));
                }

                if (cbPhoneLine.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.PHONE_LINE_CFG));
                }

                if (cbModConfiguration.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.MODULE_CFG));
                }

                if (cbPntConfiguration.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.POINT_CFG));
                }

                if (cbZoneSummary.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.INPUT_ZONE_SUMMARY));
                }

                if (cbZonePnt.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.INPUT_ZONE_POINT_LIST));
                }

                if (cbGroupSummary.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.OUTPUT_GROUP_SUMMARY));
                }

                if (cbGrpPnt.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.OUTPUT_GROUP_POINT_LIST));
                }

                if (cbGrpTemplates.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.OUTPUT_GROUP_TEMPLATE));
                }

                if (cbECS.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.ECS));
                }

                if (cbCustomOPPattern.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.CUSTOM_OUTPUT_PATTERN));
                }

                // cbEthernetDetails is hidden but starts checked, so ETHERNET is included unless
                // Deselect All has been used. Select All checks it again.
                if (cbEthernetDetails.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.ETHERNET));
                }

                if (cbMapping.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.MAPPING));
                }
                if (cbUserProfile.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.USER_PROFILE));
                }
                if (cbDialer.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.DIALER));
                }
                if (cbCompAccessDetails.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.COMPUTER_ACCESS));
                }

                // The point-type boxes are read even while gbListPoints is disabled, because
                // unchecking Point Configuration only disables the group and leaves these boxes
                // checked.
                if (cbInitiationPoint.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.INITIATION_POINT));
                }
                if (cbNotificationPoint.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.NOTIFICATION_POINT));
                }
                if (cbSystemIOPoint.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.SYSTEM_IO_POINT));
                }
                if (cbUnusedPoint.Checked)
                {
                    lstfetchSelItems.Add(Convert.ToByte(clsSharedProp.eReportType.UNUSED_POINT));
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return lstfetchSelItems;
        }
        /// <summary>
        /// Select All Button Click event.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Controls lists only direct children. The point-type boxes belong to the nested
                // gbListPoints group box, so they need the second loop. The test compares the
                // exact type name, so a subclass of CheckBox would not match. Setting
                // cbPntConfiguration here raises its CheckStateChanged handler, which re-enables
                // gbListPoints.
                foreach (Control c in gbSelectReportToPrint.Controls)
                {
                        // find all the checkboxes
                        if (c.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            CheckBox cb = (CheckBox)c;
                            cb.Checked = true;
                        }
                }

                foreach (Control c in gbListPoints.Controls)
                {
                    // find all the checkboxes
                    if (c.GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        CheckBox cb = (CheckBox)c;
                        cb.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Button btnDeselectAll click event.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors Select All with false. Unchecking cbPntConfiguration here also disables
                // gbListPoints through its CheckStateChanged handler.
                foreach (Control c in gbSelectReportToPrint.Controls)
                {
                        // find all the checkboxes
                        if (c.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            CheckBox cb = (CheckBox)c;
                            cb.Checked = false;
                        }
                }
                foreach (Control c in gbListPoints.Controls)
                {
                    // find all the checkboxes
                    if (c.GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        CheckBox cb = (CheckBox)c;
                        cb.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Panel List tree view check event.
        /// </summary>
        private void tvPanelList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The network node is found by an exact tag match and sites by Contains("Site").
                // Setting a child's Checked raises AfterCheck again for that child, so checking
                // the network cascades to the sites and from each site to its panels. Panel tags
                // match neither branch, so the cascade stops at panels, and checking a panel never
                // changes its parent.
                if (e.Node.Tag.ToString() == "Network")
                {
                    foreach (TreeNode node in e.Node.Nodes)
                    {
                        node.Checked = e.Node.Checked;
                    }

                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (TreeNode node in e.Node.Nodes)
                    {
                        node.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Point Configuration check box event.
        /// </summary>
        private void cbPntConfiguration_CheckStateChanged(object sender, EventArgs e)
        {
            // Any state other than Checked, including Indeterminate, disables the point-type
            // group. The group's boxes keep their own checked state while it is disabled.
            CheckBox cb = sender as CheckBox;
            if (cb != null)
            {
                CheckState cs = cb.CheckState;
                if (cs == CheckState.Checked)
                {
                    gbListPoints.Enabled = true;
                }
                else
                {
                    gbListPoints.Enabled = false;
                }
            }          
        }
    }
}
