/*
 * Records and cascades check states in the mapping tree, resizes and skins the panel that is
 * showing, builds configuration and ECS reports, and gathers point type and function data for the
 * point type dialog. The mapping tree is three levels deep, and each node's Tag is split on a
 * space, with its second token read as a byte id. Printing first copies unsaved values from the
 * active configuration tab into dsConfiguration_f, then passes that dataset and the defaults to
 * clsReport. The point type methods read dvSelRows_p and iSelRowCount_p, so vSetDataView must be
 * called before them. Most methods catch any exception and log it through clsLogger instead of
 * rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using FarPoint.Win.Spread;

using SyreLix.Ui.v5;
using SyreLix.Shared;
using SyreLix.Lang;
using SyreLix.Utility;
using BrasaNo;
using Pelbeza.CrystalReports;
using SyreLix.Ui.v5.Panels;
using SyreLix.Ui.v5.UI;
using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.Dialogs;

namespace SyreLix.Ui.v5.UserControls
{
    public partial class uc6820 : UserControl
    {
        /// <summary>
        /// Rebuilds htTreeCheckState_p from scratch, keyed by each node's Tag text and holding its
        /// Checked flag. It covers the roots, their children and their grandchildren; nodes below
        /// the third level are not recorded.
        /// </summary>
        private void vSaveMappingTree()
        {
            try
            {
                // Clearing first lets the Add calls below start from an empty map on every save.
                htTreeCheckState_p.Clear();
                foreach (TreeNode tn in tvMapping.Nodes)
                {
                    htTreeCheckState_p.Add(tn.Tag.ToString(), tn.Checked);
                    foreach (TreeNode tnch in tn.Nodes)
                    {
                        htTreeCheckState_p.Add(tnch.Tag.ToString(), tnch.Checked);
                        foreach (TreeNode tnch2 in tnch.Nodes)
                        {
                            htTreeCheckState_p.Add(tnch2.Tag.ToString(), tnch2.Checked);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception partway through the walk is logged, and the map keeps only the
                // entries added before it.
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region Mapping
        /// <summary>
        /// Cascades a check change from a "Network" node, or any node whose tag contains "Site", to
        /// its direct children. Setting a child's Checked raises AfterCheck for that child too, so
        /// checking a network also reaches the nodes under each of its sites.
        /// </summary>
        private void tvMapping_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                bool bChecked = e.Node.Checked;
                // The Network test is an exact match, while the Site test is a substring match, so
                // any tag containing "Site" cascades.
                if (e.Node.Tag.ToString().Equals("Network"))
                {
                    foreach (TreeNode tnch in e.Node.Nodes)
                    {
                        tnch.Checked = bChecked;
                    }
                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (TreeNode tnch in e.Node.Nodes)
                    {
                        tnch.Checked = bChecked;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            // bMTVLoaded_p keeps the mapping list from being rebuilt while the tree is being
            // loaded. Once it is set, every cascaded child event also triggers a rebuild.
            if (bMTVLoaded_p)
            {
                pnlMapping1.vPopulateMappingList();
            }
        }

        private void tvMapping_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clears the clicked node's context menu and selects it, so the click target becomes
            // the selected node before any menu or edit code runs.
            e.Node.ContextMenuStrip = null;
            tvMapping.SelectedNode = e.Node;
        }

        /// <summary>
        /// Returns the ids of checked nodes at one level of the tree. When site is false it reads
        /// the third level; when true it reads the second. The id is the second space-separated
        /// token of the Tag, so a tag "X 7" gives 7. If a tag has no second token, or its value is
        /// not a number from 0 to 255, the exception is logged and the list built so far is
        /// returned.
        /// </summary>
        public List<byte> lstGetSelectedPanelsInMapping(bool site)
        {
            List<byte> lstSelPanels = new List<byte>();

            try
            {
                if (!site)
                {
                    foreach (TreeNode tnStruct in tvMapping.Nodes)
                    {
                        foreach (TreeNode tnSite in tnStruct.Nodes)
                        {
                            foreach (TreeNode tnNode in tnSite.Nodes)
                            {
                                if (tnNode.Checked)
                                {
                                    string[] str = tnNode.Tag.ToString().Split(new char[] { ' ' });
                                    // Convert.ToByte throws for text such as "256" or "abc", which
                                    // ends the whole scan through the catch below.
                                    lstSelPanels.Add(Convert.ToByte(str[1]));
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (TreeNode tnStruct in tvMapping.Nodes)
                    {
                        foreach (TreeNode tnSite in tnStruct.Nodes)
                        {
                            if (tnSite.Checked)
                            {
                                string[] str = tnSite.Tag.ToString().Split(new char[] { ' ' });
                                // Only the site's own Checked flag counts here; the checked states
                                // of its child nodes are ignored.
                                lstSelPanels.Add(Convert.ToByte(str[1]));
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
        #endregion;

        #region Edit User Templates

        /// <summary>
        /// Opens the template editor on the defaults and the current configuration. Only when the
        /// user confirms and the form reports a change does the form's dataset replace
        /// dsConfiguration_f and the mapping panel get refreshed.
        /// </summary>
        private void btnEditDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                // The form receives both datasets. Its edited configuration is read back through
                // objdsConfiguration_f after the dialog closes.
                frmMappingTemplates frmMapping = new frmMappingTemplates(objdsConfigDefaults_f, dsConfiguration_f);
                if (frmMapping.ShowDialog() == DialogResult.OK && frmMapping.bValueChanged_f)
                {
                    dsConfiguration_f = frmMapping.objdsConfiguration_f;

                    //for update effect list
                    pnlMapping1.vInitConfig(objdsConfigDefaults_f);

                    // The form's dataset has already been taken, so disposing the form here does
                    // not lose the edits.
                    frmMapping.Dispose();

                    // The wait cursor covers the effect list refresh, which can take a moment on
                    // large configurations.
                    this.Cursor = Cursors.WaitCursor;
                    pnlMapping1.vRefreshEffectList();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion;

        /// <summary>
        /// Relabels the selected profile node as "Profile", its Tag and " - ", then the new name. A
        /// Tag of 2 and the name "Night" give "Profile2 - Night". With no selected node the access
        /// throws and is logged.
        /// </summary>
        public void vSetCurrentTreeNodeName(string _strNewText)
        {
            try
            {
                tvUserProfile.SelectedNode.Text = "Profile" +
                    tvUserProfile.SelectedNode.Tag + " - " +
                     _strNewText;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Labels each profile node from the UserProfile table by position: node i gets "Profile"
        /// with i+1 and the userName of row i. The first node and a row named "Ann" give "Profile1
        /// - Ann".
        /// </summary>
        private void vInitUserProfileTreeNodes()
        {
            try
            {
                string strFilterExpr;

                strFilterExpr = "[userId] = '" + byteSelUPNode_p + "'";
                DataRowCollection drowCollection = dsConfiguration_f.Tables["UserProfile"].Rows;
                // If the table has no rows, the labels stay as they are; if it has fewer rows than
                // the tree has nodes, the index throws once it runs past the last row, and the
                // nodes after that point keep their old text.
                if (drowCollection != null && drowCollection.Count > 0)
                {
                    for (int i = 0; i < tvUserProfile.Nodes.Count; i++)
                    {
                         tvUserProfile.Nodes[i].Text =
                             "Profile" + (i+1) + " - "
                              + drowCollection[i]["userName"].ToString();
                    }
                }

                tvUserProfile.Refresh();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Every form resize is routed to vResizeForm, which resizes only the spread in the panel
        /// that is currently showing.
        /// </summary>
        private void frm6820_Resize(object sender, EventArgs e)
        {
            vResizeForm();
        }

        /// <summary>
        /// Chooses the panel to resize from the name of the selected navigation button. Buttons not
        /// listed in the switch leave everything unchanged.
        /// </summary>
        private void vResizeForm()
        {
            try
            {
                EventArgs eArgs = new EventArgs();
                switch (navigateBar.SelectedButton.Name)
                {
                    case "navigbtnNWConfig":
                        vResizeConfigurationScreen(eArgs);
                        break;
                    case "navigbtnDialer":
                        // The null checks let resizing run before a panel has been created.
                        if (pnlDialerConfig1 != null)
                        {
                            pnlDialerConfig1.vResizeSpread();
                        }
                        break;
                    case "navigbtnMapping":
                        if (pnlMapping1 != null)
                        {
                            pnlMapping1.vResizeSpread();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Resizes the spread on the selected configuration tab. The Templates tab and any tab not
        /// listed need no resize, so they fall through without action.
        /// </summary>
        private void vResizeConfigurationScreen(EventArgs _eArgs)
        {
            try
            {
                switch (tabConfiguration.SelectedTab.Name)
                {
                    case "tabPageTemplates":
                        break;
                    case "tabPageSystem":
                        if (pnlSystem1 != null)
                        {
                            pnlSystem1.vResizeSpread();
                        }
                        break;
                    case "tabPageIPZones":
                        if (pnlInputZones1 != null)
                        {
                            pnlInputZones1.vResizeSpread();
                        }
                        break;
                    case "tabPageOPGrps":
                        if (pnlOutputGroups1 != null)
                        {
                            pnlOutputGroups1.vResizeSpread();
                        }
                        break;
                    case "tabPageVoice":
                        if (pnlVoice1 != null)
                        {
                            pnlVoice1.vResizeVoiceSpread();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Moves to a screen named by a tag string. Tags for configuration tabs click the
        /// configuration navigation button first, so that pane is showing before its tab is
        /// selected. Unknown tags do nothing.
        /// </summary>
        public void vSelectControl(string _strCntrlTag)
        {
            try
            {
                switch (_strCntrlTag)
                {
                    case "Mapping":
                        this.navigbtnMapping.PerformClick();
                        break;
                    case "UserProfile":
                        this.navigbtnUserProfile.PerformClick();
                        break;
                    case "Dialer":
                        this.navigbtnDialer.PerformClick();
                        break;
                    case "CompAccessDetails":
                        this.navigbtnCompDetails.PerformClick();
                        break;
                    case "CustomerInfo":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageCustomerInfo;
                        break;
                    case "GeneralParams":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageGP;
                        break;
                    case "PhoneLine":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPagePhoneLine;
                        break;
                    case "System":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageSystem;
                        break;
                    case "InputZones":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageIPZones;
                        break;
                    case "OutputGroups":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageOPGrps;
                        break;
                    case "Templates":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageTemplates;
                        break;
                    case "OutputPattern":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageOPPattern;
                        break;
                    case "Voice":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageVoice;
                        break;
                    case "Ethernet":
                        this.navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageEthernet;
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region Printing

        /// <summary>
        /// Copies values still held in the active tab's controls into _dsReportData so the report
        /// reflects unsaved edits. Only the General Parameters, Phone Line, Output Pattern and
        /// Ethernet tabs need this; other tabs add nothing.
        /// </summary>
        private void vGetDataForReports(ref DsConfig _dsReportData)
        {
            try
            {
                // EndEdit(false) commits any label edit in progress on the selected tree node. It
                // has its own try block so that a missing selection is logged without skipping the
                // tab saves below.
                mstvPanelNwConfig.SelectedNode.EndEdit(false);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            try
            {
                switch (tabConfiguration.SelectedTab.Name)
                {
                    case "tabPageGP":
                        pnlGeneralParams1.vSaveAutoTestTime(ref _dsReportData);
                        pnlGeneralParams1.vSaveSystemDataDetails(ref _dsReportData);
                        pnlGeneralParams1.vSaveStartTime(ref _dsReportData);
                        break;
                    case "tabPagePhoneLine":
                        pnlPhoneLine1.vSavePhoneLineTab(ref _dsReportData);
                        break;
                    case "tabPageOPPattern":
                        pnlOutputPattern1.vSaveCustomCadenceDetails(ref _dsReportData);
                        break;
                    case "tabPageEthernet":
                        // SaveEthernetDetails takes no dataset argument, unlike the other
                        // branches.
                        SaveEthernetDetails();
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Asks for the panels, sites and report types, shows a wait dialog, then either previews
        /// or prints the configuration report, adding the ECS report when it was chosen. _bPreview
        /// selects the preview path. _bExport is passed to the preview methods and also gates the
        /// ECS preview.
        /// </summary>
        public void vPrintConfig(bool _bPreview, bool _bExport)
        {
            try
            {
                string strtitle = string.Empty;
                if (_bPreview)
                {
                    // The dialog title is taken from the language table, so it follows the current
                    // UI language.
                    strtitle = clsLang.strGetValue(clsLang.SKSS_PREVIEWRPT);
                }
                else
                {
                    strtitle = clsLang.strGetValue(clsLang.SKSS_PRINTREPORT);
                }

                // The print options dialog is given the NetworkSite and NetworkMember tables so it
                // can list what is available to choose.
                frmPrintOpts frmPrintOpts = new frmPrintOpts(strtitle, dsConfiguration_f.Tables["NetworkSite"], dsConfiguration_f.Tables["NetworkMember"]);
                if (frmPrintOpts.ShowDialog() == DialogResult.OK)
                {
                    //show waitDl here
                    frmWaitDlg frmWaitDlg1 = new frmWaitDlg();
                    // TopMost and Refresh make the wait dialog paint over this control before the
                    // long report build blocks the UI thread.
                    frmWaitDlg1.TopMost = true;
                    frmWaitDlg1.TopLevel = true;
                    frmWaitDlg1.Focus();
                    frmWaitDlg1.Show();
                    this.Refresh();

                    // The three selections are read from the dialog before it is closed.
                    List<byte> lstPrintPanels = frmPrintOpts.lstbyteSelPanel_f;
                    List<byte> _ListOfSites = frmPrintOpts.lstbyteSelSites_f;
                    List<byte> lstbyteReports = frmPrintOpts.lstbyteSelRpts_f;
                    frmPrintOpts.Close();

                    DsConfig dsConfigClone = new DsConfig();
                    // This assignment makes dsConfigClone refer to the same DsConfig as
                    // dsConfiguration_f, so the values saved by vGetDataForReports go into the
                    // working configuration as well as the report data.
                    dsConfigClone = dsConfiguration_f;
                    bool bECSRpt = false;

                    vGetDataForReports(ref dsConfigClone);

                    clsReport crreport = new clsReport();
                    clsReport crECSReport = null;
                    
                    // The report list holds enum values as bytes, so the ECS report type is
                    // converted to a byte before the Contains test.
                    bECSRpt = lstbyteReports.Contains(Convert.ToByte(clsSharedProp.eReportType.rptECSReport));
                    if (bECSRpt)
                    {
                        crECSReport = new clsReport();
                    }

                    if (_bPreview)
                    {
                        crreport.PreviewConfigurationReport(dsConfigClone, objdsConfigDefaults_f, lstPrintPanels, lstbyteReports, _bExport, _ListOfSites);
                        crreport.Text = "Configuration Report";
                        
                        // The wait dialog is closed before the modal preview opens, so it does not
                        // stay on top of the report window.
                        frmWaitDlg1.Close();
                        frmWaitDlg1.Dispose();

                        crreport.ShowDialog();

                        // In preview mode, the ECS report is shown only when exporting as well,
                        // and only after the configuration preview has closed. It gets its own
                        // wait dialog.
                        if (bECSRpt)
                        {
                            if (_bExport)
                            {
                                //show waitDl here
                                frmWaitDlg frmWaitDlg2 = new frmWaitDlg();
                                frmWaitDlg2.TopMost = true;
                                frmWaitDlg2.TopLevel = true;
                                frmWaitDlg2.Focus();
                                frmWaitDlg2.Show();

                                crECSReport.PreviewECSReport(dsConfigClone, objdsConfigDefaults_f, lstPrintPanels, lstbyteReports, _bExport, _ListOfSites);
                                crECSReport.Text = "ECS Report"; 

                                frmWaitDlg2.Close();
                                frmWaitDlg2.Dispose();

                                crECSReport.ShowDialog();
                                crECSReport.Dispose();
                                crECSReport = null;
                            }
                        }
                        crreport.Dispose();
                        crreport = null;

                        // A forced collection after the previews close reclaims the report
                        // objects, which have just been disposed.
                        GC.Collect();
                    }
                    else
                    {
                        // Printing shows no window, so both reports are printed one after the
                        // other while the wait dialog stays up, and it is closed at the end.
                        crreport.PrintConfigurationReport(dsConfigClone, objdsConfigDefaults_f, lstPrintPanels, lstbyteReports, _ListOfSites);
                        if (bECSRpt)
                        {
                            crECSReport.PrintECSReport(dsConfigClone, objdsConfigDefaults_f, lstPrintPanels, lstbyteReports, _ListOfSites);
                            crECSReport.Dispose();
                            crECSReport = null;
                        }
                        crreport.Dispose();
                        crreport = null;

                        frmWaitDlg1.Close();
                        frmWaitDlg1.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion;

        /// <summary>
        /// Returns the working configuration after AcceptChanges. That commits every pending row
        /// change, so callers that later ask the dataset for its changes get none, and deleted rows
        /// are gone.
        /// </summary>
        public System.Data.DataSet dsGetConfiguration()
        {
            dsConfiguration_f.AcceptChanges();
            return dsConfiguration_f;
        }

        /// <summary>
        /// Returns the defaults dataset itself, with no AcceptChanges call.
        /// </summary>
        public System.Data.DataSet dsGetDefaults()
        {
            return objdsConfigDefaults_f;
        }

        #region Skin Related

        /// <summary>
        /// Maps the current theme name to a navigation bar colour table and a matching spread skin.
        /// A name that matches none of the five branches leaves both unchanged.
        /// </summary>
        public void vSetCurrentTheme()
        {
            string strThemeName = clsGeneralUtility.strGetCurrentTheme();
            if (strThemeName.Equals("Metallic"))
            {
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.Office2003Silver;
                vSetSpreadTheme(strThemeName);
            }
            else if (strThemeName.Equals("HomeStead"))
            {
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.Office2003Olive;
                vSetSpreadTheme(strThemeName);
            }
            else if (strThemeName.Equals(clsGeneralUtility.strVistaTheme))
            {
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.Office2007Black;
                vSetSpreadTheme(strThemeName);
            }
            else if (strThemeName.Equals(clsGeneralUtility.strXPTheme))
            {
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.Office2007Blue;
                vSetSpreadTheme(strThemeName);
            }
            else if (strThemeName.Equals(clsGeneralUtility.strClassicTheme))
            {
                // For the classic theme the colour table is built from system colours, which is
                // why SystemColorsChanged calls this method again.
                ProfessionalColorTable ptable = new ProfessionalColorTable();
                ptable.UseSystemColors = true;
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.ImportColorsFromProfColorTable(ptable);
                vSetSpreadTheme(strThemeName);
            }
        }

        /// <summary>
        /// Re-applies the theme whenever Windows system colours change, keeping classic-theme
        /// colours in step with them.
        /// </summary>
        private void frm6820_SystemColorsChanged(object sender, System.EventArgs e)
        {
            vSetCurrentTheme();
        }

        /// <summary>
        /// Loads the spread skin for a theme name and applies it to each panel that exists. The
        /// Vista and classic names both use the Classic skin. An unmatched name applies a new
        /// default SpreadSkin.
        /// </summary>
        private void vSetSpreadTheme(string _strThemeName)
        {
            SpreadSkin skinTheme = new SpreadSkin();

            if (_strThemeName.Equals("Metallic"))
            {
                skinTheme = skinGetMetallicTheme();
            }
            else if (_strThemeName.Equals("HomeStead"))
            {
                skinTheme = skinGetOliveTheme();
            }
            else if (_strThemeName.Equals(clsGeneralUtility.strVistaTheme))
            {
                skinTheme = skinGetClassicTheme();
            }
            else if (_strThemeName.Equals(clsGeneralUtility.strXPTheme))
            {
                skinTheme = skinGetDefaultTheme();
            }
            else if (_strThemeName.Equals(clsGeneralUtility.strClassicTheme))
            {
                skinTheme = skinGetClassicTheme();
            }

            // Each panel is checked for null because it may not have been created yet when the
            // theme is applied.
            if (pnlSystem1 != null)
            {
                pnlSystem1.vApplySkin(skinTheme);
            }
            if (pnlInputZones1 != null)
            {
                pnlInputZones1.vApplySkin(skinTheme);
            }
            if (pnlOutputGroups1 != null)
            {
                pnlOutputGroups1.vApplySkin(skinTheme);
            }
            if (pnlTemplates1 != null)
            {
                pnlTemplates1.vApplySkin(skinTheme);
            }
            if (pnlVoice1 != null)
            {
                pnlVoice1.vApplySkin(skinTheme);
            }
            if (pnlDialerConfig1 != null)
            {
                pnlDialerConfig1.vApplySkin(skinTheme);
            }
            if (pnlMapping1 != null)
            {
                pnlMapping1.vApplySkin(skinTheme);
            }
            if (pnlSiteConfig1 != null)
            {
                pnlSiteConfig1.vApplySkin(skinTheme);
            }
        }

        #region resource hack
        /// <summary>
        /// Each skin loader wraps a resource byte array in a MemoryStream and loads a new
        /// SpreadSkin from it, so every call returns a separate instance.
        /// </summary>
        private SpreadSkin skinGetMetallicTheme()
        {
            byte[] PhotoBytes = SyreLix.Ui.v5.Properties.Resources.XPSilver;
            MemoryStream stream = new System.IO.MemoryStream(PhotoBytes);
            SpreadSkin skinName = SpreadSkin.Load(stream);
            return skinName;
        }

        private SpreadSkin skinGetOliveTheme()
        {
            byte[] PhotoBytes = SyreLix.Ui.v5.Properties.Resources.XPOlive;
            MemoryStream stream = new System.IO.MemoryStream(PhotoBytes);
            SpreadSkin skinName = SpreadSkin.Load(stream);
            return skinName;
        }

        private SpreadSkin skinGetClassicTheme()
        {
            byte[] PhotoBytes = SyreLix.Ui.v5.Properties.Resources.Classic;
            MemoryStream stream = new System.IO.MemoryStream(PhotoBytes);
            SpreadSkin skinName = SpreadSkin.Load(stream);
            return skinName;
        }

        private SpreadSkin skinGetDefaultTheme()
        {
            byte[] PhotoBytes = SyreLix.Ui.v5.Properties.Resources.DefaultBlue;
            MemoryStream stream = new System.IO.MemoryStream(PhotoBytes);
            SpreadSkin skinName = SpreadSkin.Load(stream);
            return skinName;
        }
        #endregion;
        #endregion;

        #region NO USE IN 6820

        #region Point Type
        /// <summary>
        /// These four checks pass the SKId and point id straight to dsConfiguration_f and return
        /// its result.
        /// </summary>
        public bool bIsPointInitiation(int _iSKIdVal, int _iPntID)
        {
            return dsConfiguration_f.IsPointInitiation(_iSKIdVal, _iPntID);
        }

        public bool bIsPointNotification(int _iSKIdVal, int _iPntID)
        {
            return dsConfiguration_f.IsPointNotification(_iSKIdVal, _iPntID);
        }

        public bool bIsPointSystemIO(int _iSKIdVal, int _iPntID)
        {
            return dsConfiguration_f.IsPointSystemIO(_iSKIdVal, _iPntID);
        }

        public bool bIsPointUnused(int _iSKIdVal, int _iPntID)
        {
            return dsConfiguration_f.IsPointUnused(_iSKIdVal, _iPntID);
        }

        /// <summary>
        /// Finds the SKIds of devices in deviceHeader whose type is one of the two VIP3 device
        /// types, then deletes every Point row with one of those SKIds. It returns true only if at
        /// least one Point row was removed. A conversion or filter error is logged and false is
        /// returned, unless rows had already been removed.
        /// </summary>
        public bool RemoveVIPPoints()
        {
            bool bIsPointsRemoved = false;
            try
            {
                string strFilter = string.Empty;
                strFilter = "[type] = " + Convert.ToInt32(DsConfig.eSbusDeviceType.eDevAndSbusVIP3Mod) +
                     " OR [type] = " + Convert.ToInt32(DsConfig.eSbusDeviceType.eDevAndSbusVIP3Sens);
                List<string> lstVIPSKId = new List<string>();

                //get list of SKIDs of the VIP point
                DataRow[] rows = dsConfiguration_f.Tables["deviceHeader"].Select(strFilter);
                if (rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                    {
                        // SKIds are kept in a distinct list, so a device that appears in several
                        // header rows adds only one entry to the IN list.
                        if (!lstVIPSKId.Contains(row["SKId"].ToString()))
                        {
                            lstVIPSKId.Add(row["SKId"].ToString());
                        }
                    }
                }

                //select all the points
                if (lstVIPSKId.Count > 0)
                {
                    strFilter = string.Empty;
                    strFilter = "[SKId] IN ( ";
                    int cnt = 0;//so that we don't get the , extra at the end of the string
                    // cnt always equals i+1, so a comma follows every entry except the last. SKIds
                    // 3 and 5 give "[SKId] IN ( '3','5' )".
                    for (int i = 0; i < lstVIPSKId.Count; i++)
                    {
                        cnt++;
                        strFilter += "'" + Convert.ToInt32(lstVIPSKId[i]) + "'";
                        if (cnt != lstVIPSKId.Count)
                        {
                            strFilter += ",";
                        }
                    }
                    strFilter += " )";
                    DataRow[] pointsrows = dsConfiguration_f.Tables["Point"].Select(strFilter);
                    if (pointsrows.Length > 0)
                    {
                        foreach (DataRow row in pointsrows)
                        {
                            // Removing rows while looping is allowed because the loop runs over
                            // the array returned by Select, not over the Rows collection.
                            // Rows.Remove deletes each row outright instead of marking it deleted.
                            dsConfiguration_f.Tables["Point"].Rows.Remove(row);
                            bIsPointsRemoved = true;
                        }
                        if (bIsPointsRemoved)
                        {
                            // AcceptChanges on the Point table commits the removals, so they do
                            // not appear as pending changes.
                            dsConfiguration_f.Tables["Point"].AcceptChanges();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bIsPointsRemoved;
        }

        /// <summary>
        /// Fills aobjArrAPTVal_p from the first selected row whose SKId is addressable. Slot 0 is
        /// the found flag, slots 1 to 5 hold type, function, accFunction, fLatching and fSupervise,
        /// and slot 6 holds ECSEvtNumber. If no row matches, slot 0 stays false and the other slots
        /// stay null.
        /// </summary>
        public void vGetAPTTypeNFunction()
        {
            aobjArrAPTVal_p = new object[7];
            aobjArrAPTVal_p[0] = false;

            // Each row has its own try block, so a row whose SKId cannot be converted is logged
            // and the search moves on to the next row.
            for (int i = 0; i < dvSelRows_p.Count; i++)
            {
                try
                {
                    //get SKId
                    iSKId_p = Convert.ToUInt16(dvSelRows_p[i]["SKId"]);
                    if (dsConfiguration_f.IsPointAddressable(iSKId_p))
                    {
                        aobjArrAPTVal_p[0] = true;
                        aobjArrAPTVal_p[1] = dvSelRows_p[i]["type"];
                        aobjArrAPTVal_p[2] = dvSelRows_p[i]["function"];
                        aobjArrAPTVal_p[3] = dvSelRows_p[i]["accFunction"];
                        aobjArrAPTVal_p[4] = dvSelRows_p[i]["fLatching"];
                        aobjArrAPTVal_p[5] = dvSelRows_p[i]["fSupervise"];
                        aobjArrAPTVal_p[6] = dvSelRows_p[i]["ECSEvtNumber"];
                        if (aobjArrAPTVal_p[6] == DBNull.Value)
                        {
                            // A missing ECS event number defaults to the byte value 1, so the
                            // dialog always gets a value.
                            aobjArrAPTVal_p[6] = Convert.ToByte(1);
                        }
                        break;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Mirrors vGetAPTTypeNFunction but takes the first selected row whose SKId is not
        /// addressable, filling aobjArrCPTVal_p with the same seven-slot layout.
        /// </summary>
        public void vGetCPTTypeNFunction()
        {
            aobjArrCPTVal_p = new object[7];

            aobjArrCPTVal_p[0] = false;

            for (int i = 0; i < dvSelRows_p.Count; i++)
            {
                try
                {
                    //get SKId
                    iSKId_p = Convert.ToUInt16(dvSelRows_p[i]["SKId"]);
                    if (!dsConfiguration_f.IsPointAddressable(iSKId_p))
                    {
                        aobjArrCPTVal_p[0] = true;
                        aobjArrCPTVal_p[1] = dvSelRows_p[i]["type"];
                        aobjArrCPTVal_p[2] = dvSelRows_p[i]["function"];
                        aobjArrCPTVal_p[3] = dvSelRows_p[i]["accFunction"];
                        aobjArrCPTVal_p[4] = dvSelRows_p[i]["fLatching"];
                        aobjArrCPTVal_p[5] = dvSelRows_p[i]["fSupervise"];
                        aobjArrCPTVal_p[6] = dvSelRows_p[i]["ECSEvtNumber"];
                        if (aobjArrCPTVal_p[6] == DBNull.Value)
                        {
                            aobjArrCPTVal_p[6] = Convert.ToByte(1);
                        }
                        break;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Returns true as soon as an addressable selected row has a "number" value that the
        /// dataset classes as a module. Without flash scan it returns false without looking at any
        /// rows.
        /// </summary>
        public bool bIsPointAModule()
        {
            int iType = 0;

            if (bIsFlashScanInUse())
            {
                for (int i = 0; i < dvSelRows_p.Count; i++)
                {
                    try
                    {
                        //get SKId
                        iSKId_p = Convert.ToUInt16(dvSelRows_p[i]["SKId"]);
                        if (dsConfiguration_f.IsPointAddressable(iSKId_p))
                        {
                            //get Point type
                            iType = Convert.ToInt32(dvSelRows_p[i]["number"]);
                            if (dsConfiguration_f.IsPointAModule(iType))
                            {
                                return true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan as bIsPointAModule, but the dataset's sensor test decides the result.
        /// </summary>
        public bool bIsPointASensor()
        {
            int iType = 0;

            if (bIsFlashScanInUse())
            {
                for (int i = 0; i < dvSelRows_p.Count; i++)
                {
                    try
                    {
                        //get SKId
                        iSKId_p = Convert.ToUInt16(dvSelRows_p[i]["SKId"]);
                        if (dsConfiguration_f.IsPointAddressable(iSKId_p))
                        {
                            //get Point type
                            iType = Convert.ToInt32(dvSelRows_p[i]["number"]);
                            if (dsConfiguration_f.IsPointASensor(iType))
                            {
                                return true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }

            return false;
        }
        #endregion;

        #region DATA VIEW INTERACTIONS
        /// <summary>
        /// Stores the selected rows and their count for the point type methods. The count comes
        /// from the caller and is not checked against the view.
        /// </summary>
        public void vSetDataView(DataView _dView, int _iRowCnt)
        {
            try
            {
                dvSelRows_p = _dView;
                iSelRowCount_p = _iRowCnt;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Prepares and shows the point type dialog for the rows given to vSetDataView. The flags
        /// and both value arrays are computed before the dialog opens, so it starts from the
        /// current values. If the user confirms, the edited arrays are copied back and applied by
        /// vAssignPointTypeNFunction.
        /// </summary>
        public void vSetPointTypeNFunction()
        {
            try
            {
                frmPointType_p = new PointType(objdsConfigDefaults_f, dsConfiguration_f, dvSelRows_p);
                frmPointType_p.vSetFlashVersion(objSharedProp_f.iFlashVersion);
                if (iSelRowCount_p > 1)
                {
                    // More than one selected row puts the dialog into block selection mode; a
                    // single row leaves the flag unset.
                    frmPointType_p.bBlockSel_f = true;
                }
                frmPointType_p.bFlashScan_f = bIsFlashScanInUse();
                frmPointType_p.bPointModule_f = bIsPointAModule();
                frmPointType_p.bPointSensor_f = bIsPointASensor();
                frmPointType_p.nPanelId_f = byteSelPanelID_p;
                // Both arrays must be rebuilt here, because they are replaced on every call and
                // the dialog reads them through aobjArrAPTVal_f and aobjArrCPTVal_f.
                vGetAPTTypeNFunction();
                vGetCPTTypeNFunction();
                frmPointType_p.aobjArrAPTVal_f = aobjArrAPTVal_p;
                frmPointType_p.aobjArrCPTVal_f = aobjArrCPTVal_p;

                if (frmPointType_p.ShowDialog() == DialogResult.OK)
                {
                    // The arrays are read back before the form is disposed, since
                    // vAssignPointTypeNFunction works from these fields.
                    aobjArrAPTVal_p = frmPointType_p.aobjArrAPTVal_f;
                    aobjArrCPTVal_p = frmPointType_p.aobjArrCPTVal_f;
                    frmPointType_p.Dispose();

                    vAssignPointTypeNFunction();

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion;
        #endregion;
    }
}
