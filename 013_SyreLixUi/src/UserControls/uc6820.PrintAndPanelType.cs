/*
 * Builds configuration and ECS reports, applies the current theme to the navigation bar and the
 * spreadsheet panels, keeps the network tree view in step with the configuration, and changes a
 * panel's type. The print path shows an options dialog, refreshes report data and then previews or
 * prints. The theme path turns one theme name into a navigate-bar color table and a spreadsheet
 * skin. The panel-type change rewrites the shared configuration dataset
 * (PanelManager.currentPanel.OLDDSCONFIG) in order: delete points, update the panel, add system
 * groups, then rebuild the tree node and refresh the panels. The chosen target is kept in
 * _chPanelSelection, which must be set before validation and UpdateGroup read it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using MT.WindowsUI.NavigationPane;
using MultiselectTreeView;
using System.Linq;
using MT.WindowsUI;
using Pelbeza.CrystalReports;
using SyreLix.Ui.Forms;
using SyreLix.Ui.Panels;
using SyreLix.Ui.Properties;
using SyreLix.Ui.UI;
using SyreLix.Utility;
using SyreLix.Shared;
using SyreLix.Lang;
using static BrasaNo.DsConfig;
using System.IO;

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        #region PrintOptions

        /// <summary>
        /// Shows the print options dialog and builds reports from the chosen panels, sites and
        /// report types. _bPreview picks preview or print, and _bExport is passed to the preview
        /// calls. In the print path the ECS report is printed whenever the ECS report type is
        /// chosen. In the preview path it is shown only when export is also requested.
        /// </summary>
        public void vPrintConfig(bool _bPreview, bool _bExport)
        {
            // Both wait dialogs are declared outside the try so the catch block can close
            // whichever one is still open.
            frmWaitDlg confWaitFrmObj = null;
            frmWaitDlg ECSWaitFrmObj = null;
            try
            {
                var strHeading = string.Empty;

                // The dialog heading comes from the language table: the preview caption when
                // previewing, otherwise the print caption.
                if (_bPreview)
                {
                    strHeading = clsLang.strGetValue(clsLang.SKSS_PREVIEWRPT);
                }
                else
                {
                    strHeading = clsLang.strGetValue(clsLang.SKSS_PRINTREPORT);
                }

                // The dialog gets the NetworkSite and NetworkMember tables of the current
                // configuration to build its choices.
                frmPrintOpts frmPrintOptsDlg = new frmPrintOpts(strHeading, PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"], PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"]);
                // Any result other than OK ends the method with nothing built or shown.
                if (frmPrintOptsDlg.ShowDialog() == DialogResult.OK)
                {
                    // The wait dialog is shown and the control repainted before the slow data
                    // gathering, so the dialog is visible while the work runs.
                    confWaitFrmObj = new frmWaitDlg();
                    confWaitFrmObj.TopMost = true;
                    confWaitFrmObj.TopLevel = true;
                    confWaitFrmObj.Focus();
                    confWaitFrmObj.Show();
                    this.Refresh();

                    // The selections are copied out before the dialog is closed. Each is a list of
                    // byte ids: panels, sites and report types.
                    List<byte> lstbyteSelPanels = frmPrintOptsDlg.lstbyteSelPanel_f;
                    List<byte> lstbyteSelSites = frmPrintOptsDlg.lstbyteSelSites_f;
                    List<byte> lstbyteSelRptTypes = frmPrintOptsDlg.lstbyteSelRpts_f;
                    frmPrintOptsDlg.Close();
                    var blnExpireFlagForECR = false;
                    // The temporary panel is synced from the current panel and report data is
                    // reloaded before any report object is built, so reports use the latest edits.
                    PanelManager.tempPanel.Update(PanelManager.currentPanel);
                    vGetDataForReports();
                    clsReport objReport = new clsReport();
                    clsReport objECSReport = null;
                    // The ECS report object is created only when the ECS report type, converted to
                    // a byte, is among the selections. Otherwise objECSReport stays null, and
                    // every later use is guarded by the same flag.
                    blnExpireFlagForECR = lstbyteSelRptTypes.Contains(Convert.ToByte(clsSharedProp.eReportType.ECS));

                    if (blnExpireFlagForECR)
                    {
                        objECSReport = new clsReport();
                    }

                    if (_bPreview)
                    {


                        // In preview the wait dialog must be closed before ShowDialog, because
                        // ShowDialog blocks until the user closes the report window.
                        objReport.PreviewConfigurationReport(PanelManager.currentPanel.OLDDSCONFIG, objdsConfigDefaults_f,
                            lstbyteSelPanels, lstbyteSelRptTypes, _bExport, lstbyteSelSites);

                        objReport.Text = "Configuration Report";
                        confWaitFrmObj.Close();
                        confWaitFrmObj.Dispose();
                        objReport.ShowDialog();

                        // The non-short-circuit & on two bools still means both must be true. For
                        // example, previewing with ECS selected but export off shows only the
                        // configuration report.
                        if (blnExpireFlagForECR & _bExport)
                        {
                            // The ECS run has its own wait dialog in a separate variable, so the
                            // catch block can close it independently of the first one.
                            ECSWaitFrmObj = new frmWaitDlg();
                            ECSWaitFrmObj.TopMost = true;
                            ECSWaitFrmObj.TopLevel = true;
                            ECSWaitFrmObj.Focus();
                            ECSWaitFrmObj.Show();
                            objECSReport.PreviewECSReport(PanelManager.currentPanel.OLDDSCONFIG, objdsConfigDefaults_f,
                                            lstbyteSelPanels, lstbyteSelRptTypes, _bExport, lstbyteSelSites);
                            objECSReport.Text = "ECS Report";
                            ECSWaitFrmObj.Close();
                            ECSWaitFrmObj.Dispose();
                            objECSReport.ShowDialog();
                            objECSReport.Dispose();
                            objECSReport = null;
                        }
                        // Both report objects are disposed and dropped before GC.Collect forces a
                        // collection once the report windows are closed.
                        objReport.Dispose();
                        objReport = null;
                        GC.Collect();
                    }
                    else
                    {
                        // The print path opens no report window. The wait dialog stays up through
                        // both print calls and closes only after they finish.
                        objReport.PrintConfigurationReport(PanelManager.currentPanel.OLDDSCONFIG, objdsConfigDefaults_f, lstbyteSelPanels,
                            lstbyteSelRptTypes, lstbyteSelSites);
                        if (blnExpireFlagForECR)
                        {
                            objECSReport.PrintECSReport(PanelManager.currentPanel.OLDDSCONFIG, objdsConfigDefaults_f, lstbyteSelPanels,
                            lstbyteSelRptTypes, lstbyteSelSites);
                            objECSReport.Dispose();
                            objECSReport = null;
                        }
                        objReport.Dispose();
                        objReport = null;
                        confWaitFrmObj.Close();
                        confWaitFrmObj.Dispose();
                    }
                }
            }
            catch (Exception err)
            {
                // A failure at any step is logged, any wait dialog still open is closed, and the
                // message is shown. The IsDisposed checks skip dialogs already closed by the
                // normal path.
                clsLogger.LogMessageToFile(err);
                if (confWaitFrmObj != null && !confWaitFrmObj.IsDisposed)
                {
                    confWaitFrmObj.Close();
                    confWaitFrmObj.Dispose();
                }
                if (ECSWaitFrmObj != null && !ECSWaitFrmObj.IsDisposed)
                {
                    ECSWaitFrmObj.Close();
                    ECSWaitFrmObj.Dispose();
                }
                MessageBox.Show(err.Message, clsLogger.programTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Functions
        /// <summary>
        /// Returns the live configuration dataset object itself, so callers read and change the
        /// same data this control edits.
        /// </summary>
        public DataSet dsGetConfiguration()
        {
            //Clear deleted rows from dataset, as these will cause read errors
            PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            return PanelManager.currentPanel.OLDDSCONFIG;
        }

        /// <summary>
        /// Returns the defaults dataset field, the same object that a panel-type change refills
        /// with Fill_Values.
        /// </summary>
        public DataSet dsGetDefaults()
        {
            return objdsConfigDefaults_f;
        }
        #endregion

        #region SystemEvents

        /// <summary>
        /// Maps the current theme name to a navigate-bar color table and then applies the matching
        /// spreadsheet skin. A name that matches no branch leaves both unchanged. The classic theme
        /// copies system colors through a ProfessionalColorTable with UseSystemColors set.
        /// </summary>
        public void vSetCurrentTheme()
        {
            string strCurThemeName = clsGeneralUtility.strGetCurrentTheme();
            if (strCurThemeName.Equals("Metallic"))
            {
                navigateBar.NavigateBarColorTable = NavigateBarColorTable.Office2003Silver;
                vSetSpreadTheme(strCurThemeName);
            }
            else if (strCurThemeName.Equals("HomeStead"))
            {
                navigateBar.NavigateBarColorTable = NavigateBarColorTable.Office2003Olive;
                vSetSpreadTheme(strCurThemeName);
            }
            else if (strCurThemeName.Equals(clsGeneralUtility.strVistaTheme))
            {
                navigateBar.NavigateBarColorTable = NavigateBarColorTable.Office2007Black;
                vSetSpreadTheme(strCurThemeName);
            }
            else if (strCurThemeName.Equals(clsGeneralUtility.strXPTheme))
            {
                navigateBar.NavigateBarColorTable = NavigateBarColorTable.Office2007Blue;
                vSetSpreadTheme(strCurThemeName);
            }
            else if (strCurThemeName.Equals(clsGeneralUtility.strClassicTheme))
            {
                ProfessionalColorTable colTable = new ProfessionalColorTable();
                colTable.UseSystemColors = true;
                navigateBar.NavigateBarColorTable = NavigateBarColorTable.ImportColorsFromProfColorTable(colTable);
                vSetSpreadTheme(strCurThemeName);
            }
        }
        /// <summary>
        /// Re-applies the theme when system colors change, so the classic theme, which is built
        /// from system colors, picks up the new ones.
        /// </summary>
        private void frm6820_SystemColorsChanged(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }
        /// <summary>
        /// Starts from a new default SpreadSkin and replaces it by theme name. An unknown name
        /// therefore applies that default skin to the panels. The Vista and Classic names both load
        /// the Classic skin resource. Each panel is null-checked before the skin is applied.
        /// </summary>
        private void vSetSpreadTheme(string strThemeName)
        {
            SpreadSkin skinTheme = new SpreadSkin();

            if (strThemeName.Equals("Metallic"))
            {
                skinTheme = skinGetMetallicTheme();
            }
            else if (strThemeName.Equals("HomeStead"))
            {
                skinTheme = skinGetOliveTheme();
            }
            else if (strThemeName.Equals(clsGeneralUtility.strVistaTheme))
            {
                skinTheme = skinGetClassicTheme();
            }
            else if (strThemeName.Equals(clsGeneralUtility.strXPTheme))
            {
                skinTheme = skinGetDefaultTheme();
            }
            else if (strThemeName.Equals(clsGeneralUtility.strClassicTheme))
            {
                skinTheme = skinGetClassicTheme();
            }
            if (pnlModuleConfig1 != null)
            {
                pnlModuleConfig1.vApplySkin(skinTheme);
            }
            if (pnlTemplates2 != null)
            {
                pnlTemplates2.vApplySkin(skinTheme);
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
            if (pnlECSEventNames1 != null)
            {
                pnlECSEventNames1.vApplySkin(skinTheme);
            }
            if (pnlVoiceCmd1 != null)
            {
                pnlVoiceCmd1.vApplySkin(skinTheme);
            }
            if (pnlSiteConfig1 != null)
            {
                pnlSiteConfig1.vApplySkin(skinTheme);
            }
        }

        /// <summary>
        /// Each loader builds a new skin from embedded resource bytes through a fresh MemoryStream,
        /// so every call returns a separate skin object.
        /// </summary>
        private SpreadSkin skinGetMetallicTheme()
        {
            return SpreadSkin.Load(new MemoryStream(SyreLix.Ui.Properties.Resources.XPSilver));
        }
        private SpreadSkin skinGetOliveTheme()
        {
            return SpreadSkin.Load(new MemoryStream(SyreLix.Ui.Properties.Resources.XPOlive));
        }
        private SpreadSkin skinGetClassicTheme()
        {
            return SpreadSkin.Load(new MemoryStream(SyreLix.Ui.Properties.Resources.Classic));
        }
        private SpreadSkin skinGetDefaultTheme()
        {
            return SpreadSkin.Load(new MemoryStream(SyreLix.Ui.Properties.Resources.DefaultBlue));
        }
        #endregion

        #region TreeViewEvents
        /// <summary>
        /// Walks the children of the first root node and parses the second space-separated token of
        /// each tag as the site skid. It adds the " - ECS" suffix when that site has any ECS device
        /// and removes it otherwise. The Contains check stops the suffix from doubling: "Site A"
        /// with two ECS devices becomes "Site A - ECS" and stays that way on later calls.
        /// </summary>
        public void UpdateSiteECSValues()
        {
            foreach (TreeNode siteNode in this.mstvPanelNwConfig.Nodes[0].Nodes)
            {
                try
                {
                    var siteSkid = int.Parse(siteNode.Tag.ToString().Split(' ')[1]);
                    if (PanelManager.currentPanel.GetTotalECSDevicesBySite(siteSkid) > 0)
                    {
                        if (!siteNode.Text.Contains(" - ECS"))
                        {
                            siteNode.Text = siteNode.Text + " - ECS";
                        }
                    }
                    else
                    {
                        if (siteNode.Text.Contains(" - ECS"))
                        {
                            siteNode.Text = siteNode.Text.Replace(" - ECS", "");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A tag that fails to parse shows its message box and the loop goes on to the
                    // next site.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// With a node selected, Return and F2 both start label editing and Space toggles expand or
        /// collapse. Other keys do nothing.
        /// </summary>
        private void mstvPanelNwConfig_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.mstvPanelNwConfig.SelectedNode != null)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        this.mstvPanelNwConfig.BeginEdit();
                        break;
                    case Keys.F2:
                        this.mstvPanelNwConfig.BeginEdit();
                        break;
                    case Keys.Space:
                        this.mstvPanelNwConfig.SelectedNode.Toggle();
                        break;
                }
            }
        }

        /// <summary>
        /// Does nothing while UpdatingTreeView is set. It works on the tree's selected node, not
        /// the expanded node in the event args, and first records expanded panel nodes by tag in
        /// htPaneltrNodeExpand_p.
        /// </summary>
        private void mstvPanelNwConfig_AfterExpand(object sender, TreeViewEventArgs e)
        {
            int nModuleID = 0;
            int nPanelId = 0;
            bool blnValue = false;
            if (this.UpdatingTreeView)
            {
                return;
            }
            if (mstvPanelNwConfig.SelectedNode != null)
            {
                if (mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Panel"))
                {
                    if (htPaneltrNodeExpand_p.ContainsKey(mstvPanelNwConfig.SelectedNode.Tag.ToString()))
                    {
                        blnValue = Convert.ToBoolean(htPaneltrNodeExpand_p[mstvPanelNwConfig.SelectedNode.Tag.ToString()]);
                    }
                    // The tag is added only when no true entry for it was found, so a panel is
                    // recorded once.
                    if (!blnValue)
                    {
                        htPaneltrNodeExpand_p.Add(mstvPanelNwConfig.SelectedNode.Tag.ToString(), true);
                    }
                }
                // The module pass is skipped during initial data loading. For each module child it
                // parses the second tag token as a module number and looks up the Skid of the
                // configured module with that number. FirstOrDefault yields 0 when none matches.
                if (mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Panel") && !bIsInitialDataLoading)
                {
                    nPanelId = int.Parse(mstvPanelNwConfig.SelectedNode.Tag.ToString().Split(' ')[1]);
                    foreach (TreeNode nodeModule in mstvPanelNwConfig.SelectedNode.Nodes)
                    {
                        try
                        {
                            // TryParse skips tags whose second token is not a number. A tag with
                            // no space throws, which is logged, and the loop continues.
                            if (int.TryParse(nodeModule.Tag.ToString().Split(' ')[1], out nModuleID))
                            {
                                int skId = (from rows in PanelManager.currentPanel.GetModulesConfiguredByPanelID(Convert.ToByte(nPanelId))
                                            where rows.Field<ushort>("number") == nModuleID
                                            select new { Skid = rows.Field<int>("Skid") }).Select(i => i.Skid).FirstOrDefault();
                            }
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds tree nodes for a module's points, keeping only rows whose typeDescription is not
        /// "UNUSED" and whose visible value reads "TRUE", both compared upper-cased. Point 5
        /// becomes a node with Tag "Point 5" and Name "5".
        /// </summary>
        private void UpdatePointsUnderModule(int nSKID, TreeNode moduleNode, bool useSelected)
        {
            try
            {
                var dataRow = PanelManager.currentPanel.GetPointDetailsforModuleSkid(nSKID).Cast<DataRow>().Where(dr => dr["typeDescription"].ToString().ToUpper() != "UNUSED"
                && dr["visible"].ToString().ToUpper() == "TRUE").ToArray();
                foreach (DataRow row in dataRow)
                {
                    try
                    {
                        var child = new TreeNode();
                        var nPointNum = Convert.ToInt32(row["number"]);
                        var pointName = row["name"].ToString();
                        var formattedPointName = vFormatText(nPointNum, pointName, false);
                        child.Text = formattedPointName.ToString();
                        child.Tag = "Point " + nPointNum;
                        child.Name = nPointNum.ToString();
                        // With useSelected, the node goes under the selected node's child at
                        // moduleNode's index and is skipped if a node with that name already
                        // exists there. Otherwise it is added straight to moduleNode with no
                        // duplicate check.
                        if (useSelected)
                        {
                            if (mstvPanelNwConfig.SelectedNode.Nodes[moduleNode.Index].Nodes.ContainsKey(child.Name))
                            {
                                continue;
                            }
                            mstvPanelNwConfig.SelectedNode.Nodes[moduleNode.Index].Nodes.Add(child);
                        }
                        else
                        {
                            moduleNode.Nodes.Add(child);
                        }
                        // The image index is set after the add, so points skipped by continue
                        // never reach this line.
                        child.ImageIndex = 4;

                    }
                    catch (Exception ex)
                    {
                        // A failure on one row is written to the console and the remaining rows
                        // are still processed.
                        Console.Write(ex.Message);
                    }
                }


            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Saves the phone-line tab when focus leaves the panel.
        /// </summary>
        private void pnlPhoneLine2_Leave(object sender, EventArgs e)
        {
            pnlPhoneLine2.vSavePhoneLineTab();
        }

        /// <summary>
        /// Saves the auto-test time, system data, start time and auto-unsilence time, in that
        /// order, when focus leaves the general parameters panel.
        /// </summary>
        private void pnlGeneralParams2_Leave(object sender, EventArgs e)
        {
            pnlGeneralParams2.vSaveAutoTestTime();
            pnlGeneralParams2.vSaveSystemDataDetails();
            pnlGeneralParams2.vSaveStartTime();
            pnlGeneralParams2.vSaveAutoUnsilcenTime();
        }

        /// <summary>
        /// Saves the custom cadence details when focus leaves the output pattern panel.
        /// </summary>
        private void pnlOutputPattern2_Leave(object sender, EventArgs e)
        {
            pnlOutputPattern2.vSaveCustomCadenceDetails();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changes the selected panel to another type. It offers the allowed targets, validates the
        /// pair, deletes points, updates the panel row, adds system groups, replaces the tree node
        /// and refreshes the dependent panels and defaults.
        /// </summary>
        private void changePanelTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The current selection is found by the selected panel id among the loaded panels,
                // and its type decides which targets the dialog offers.
                var selectedPanelId = GetSelectedPanelId();
                var currentlySelectedPanel = PanelManager.currentPanel.GetCurrentSelectedPanelSelection(selectedPanelId,
                      PanelManager.currentPanel.CurrentPanelsLoadedList);
                bool ch2000To2100;
                bool ch300To2000;
                bool chto2100;
                bool ch75To300;
                bool ch75To2000;
                bool ch6700To6820;
                bool ch6808To6820;
                bool ch6700To6808;

                // The dialog is disposed by the using block once the whole change has run.
                using (frmChangePanelType f = new frmChangePanelType())
                {
                    var panelTypes = new List<PanelInterface.Panel.PanelSelection>();
                    UpdatePanelSelection(currentlySelectedPanel, panelTypes);
                    f.PanelTypes = panelTypes;                    
                    f.ShowDialog();
                    // Stored in a field because IsInvalidValidateChangePanelType and UpdateGroup
                    // read the target from _chPanelSelection, not from a parameter.
                    _chPanelSelection = f.SelectedPanel;
                    // Validation sets the conversion flags. It stops the change only for
                    // MS9200UDLS to MS9050UDLS when voice control modules are installed.
                    if (IsInvalidValidateChangePanelType(currentlySelectedPanel, out ch2000To2100, out ch300To2000, out chto2100, out ch75To300, out ch75To2000, out ch6700To6820, out ch6808To6820, out ch6700To6808)) return;

                    // A null selection leaves the configuration and tree untouched.
                    if (!ReferenceEquals(_chPanelSelection, null))
                    {
                        // The skids for device codes 97 and 98 on the target panel are looked up
                        // before the type changes, and later steps pass them on as the affected
                        // module and speaker skids.
                        var internalModulesAffectedSkid = PanelManager.currentPanel.FindDeviceSKID(_chPanelSelection.PanelID, 97);
                        var speakerAffectedSkid = PanelManager.currentPanel.FindDeviceSKID(_chPanelSelection.PanelID, 98);
                        //DeleteSutoGenPoints
                        DeleteInternalPoints(ch300To2000, chto2100, ch75To2000, ch75To300, speakerAffectedSkid);
                        //Update Panel with new type
                        var panelBrand = Convert.ToByte(mstvPanelNwConfig.SelectedNodes[0].Parent.Tag.ToString().Split(' ')[1]);
                        // The panel row gets its new type before UpdateGroup runs, with the brand
                        // taken from the second tag token of the selected node's parent.
                        PanelManager.currentPanel.UpdatePanel(_chPanelSelection.PanelID, panelBrand, _chPanelSelection.PanelType,
                            false, true);
                        UpdateGroup(ch300To2000, chto2100, ch75To2000, ch75To300, ch6700To6820, ch6808To6820, ch6700To6808);
                        // The old panel node is removed from its parent and replaced, and
                        // bNWStrutChanged_f marks the network structure as changed.
                        var panelNode = mstvPanelNwConfig.SelectedNodes[0].Parent;
                        panelNode.Nodes.Remove(mstvPanelNwConfig.SelectedNodes[0]);
                        bNWStrutChanged_f = true;

                        // The new node's Tag "Panel <id>" follows the same form as other tags,
                        // whose id is read back with Split(' ')[1].
                        var newNode = new TreeNode
                        {
                            Text = vFormatText(_chPanelSelection.PanelID,
                                PanelManager.currentPanel.OLDDSCONFIG.GetPanelName(_chPanelSelection.PanelID), true),
                            Tag = "Panel " + _chPanelSelection.PanelID,
                            ImageIndex = 2,
                            Name = _chPanelSelection.PanelID.ToString()
                        };

                        panelNode.Nodes.Add(newNode);
                        // The new node is filled with its children and the id is added to
                        // lstbytePanelID_p as a byte.
                        vAddNodesUnderPanel(newNode, _chPanelSelection.PanelID.ToString(), false);
                        lstbytePanelID_p.Add((byte)_chPanelSelection.PanelID);
                        // Each selection table is seeded only when the id is missing, so existing
                        // choices are kept. Defaults are module 97, zone 1 and group 1.
                        if (!htTreeCheckState_p.ContainsKey(newNode.Tag.ToString()))
                            htTreeCheckState_p.Add(newNode.Tag.ToString(), true);
                        if (!htModuleSelections_f.ContainsKey(_chPanelSelection.PanelID))
                            htModuleSelections_f.Add(_chPanelSelection.PanelID, 97);
                        if (!htZoneSelections_f.ContainsKey(_chPanelSelection.PanelID))
                            htZoneSelections_f.Add(_chPanelSelection.PanelID, 1);
                        if (!htGroupSelections_f.ContainsKey(_chPanelSelection.PanelID))
                            htGroupSelections_f.Add(_chPanelSelection.PanelID, 1);
                        // Defaults are refilled for the new type. External module types are loaded
                        // with true only for the 6700 brand.
                        objdsConfigDefaults_f.Fill_Values();
                        if (clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.SKSS_6700_BRAND)
                        {
                            objdsConfigDefaults_f.Fill_External_Module_Types_Value(true);
                        }
                        else
                        {
                            objdsConfigDefaults_f.Fill_External_Module_Types_Value(false);
                        }
                        // Modules are added to the new node, then customer info, general parameter
                        // controls and the system module list are refreshed for the new type.
                        vAddModulestoTV(newNode, (byte)_chPanelSelection.PanelID);
                        pnlCustomerInfo2.vUpdateCustomerInfoTable((byte)_chPanelSelection.PanelID);
                        pnlGeneralParams1.EnableDisableControlsOnChangePanel(_chPanelSelection.PanelType);
                        pnlSystem1.vPopulateSystemModuleList((byte) _chPanelSelection.PanelID);
                        // Extra system-module refreshes run per conversion flag. The 460 brand
                        // always gets the same refresh as ch2000To2100, using the affected module
                        // skid.
                        if (ch2000To2100)
                        {
                            pnlSystem1.vPopulateSystemModuleListChangePanelHochkiToHochikiDevice6815(
                                internalModulesAffectedSkid);
                        }
                        if (ch300To2000 | ch75To2000)
                        {
                            pnlSystem1.vPopulateSystemModuleListChangePanelHochikiDevice6815ToHochiki(
                                internalModulesAffectedSkid);
                        }
                        if (ch6700To6820 | ch6808To6820 | ch6700To6808)
                        {
                            pnlSystem1.vPopulateSystemModuleListChangePanelForAnnName();
                        }

                        if (clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.SKSS_460_BRAND)
                        {
                            pnlSystem1.vPopulateSystemModuleListChangePanelHochkiToHochikiDevice6815(
                                internalModulesAffectedSkid);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged only, with no message to the user.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Runs when any flag is set or the brand is 460. It removes every point row whose modSKId
        /// equals iSKID. The rows are collected into a list first, because removing rows while
        /// enumerating the same Rows collection would throw.
        /// </summary>
        private void DeleteInternalPoints(bool ch2000To2100, bool chto2100, bool ch75To2000, bool ch75To300, int iSKID)
        {
            if (ch2000To2100 | chto2100 | ch75To2000 | ch75To300 || clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.SKSS_460_BRAND) // Delete all internal points
            {
                var internalPointRows = PanelManager.currentPanel.OLDDSCONFIG.Tables["Point"].Rows.Cast<DataRow>().Select(i => new { PointRow = i, ModuleSKid = (int)i["modSKId"] }).
                    Where(u => u.ModuleSKid == iSKID).Select(j => j.PointRow).ToList();
                foreach (DataRow pRow in internalPointRows)
                {
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["Point"].Rows.Remove(pRow);
                }
            }
        }

        /// <summary>
        /// Adds two system-override group rows for the target panel, keyed by FindGroupSKID. Groups
        /// 998 and 999 are added for the first flag set, and 249 and 250 for 75 to 300 or 6700 to
        /// 6808. For example, SK6700 to SK6808 sets only ch6700To6808 and adds GROUP_249 and
        /// GROUP_250.
        /// </summary>
        private void UpdateGroup(bool ch2000To2100, bool chto2100, bool ch75To2000, bool ch75To300, bool ch6700To6820, bool ch6808To6820, bool ch6700To6808)
        {
            if (ch2000To2100 | chto2100 | ch75To2000 | ch6700To6820 | ch6808To6820)
            {
                var panelSkid = PanelManager.currentPanel.FindGroupSKID(_chPanelSelection.PanelID);
                // Each new group is visible, has no activation cadence, name index 0 and a null
                // which788xSwitchLED.
                var groupToAdd = PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].NewRow();
                groupToAdd["number"] = 998;
                groupToAdd["SKId"] = panelSkid;
                groupToAdd["voice"] = false;
                groupToAdd["which788xSwitchLED"] = DBNull.Value;
                groupToAdd["nameIndex"] = 0;
                groupToAdd["name"] = "GROUP_998";
                groupToAdd["visible"] = true;
                groupToAdd["systemOverride"] = true;
                groupToAdd["useActivationCadence"] = false;
                groupToAdd["activationCadence"] = 0;
                PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].Rows.Add(groupToAdd);
                // A fresh NewRow is needed for the second group, since the first row is already in
                // the table.
                groupToAdd = PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].NewRow();
                groupToAdd["number"] = 999;
                groupToAdd["SKId"] = panelSkid;
                groupToAdd["voice"] = false;
                groupToAdd["which788xSwitchLED"] = DBNull.Value;
                groupToAdd["nameIndex"] = 0;
                groupToAdd["name"] = "GROUP_999";
                groupToAdd["visible"] = true;
                groupToAdd["systemOverride"] = true;
                groupToAdd["useActivationCadence"] = false;
                groupToAdd["activationCadence"] = 0;
                PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].Rows.Add(groupToAdd);
            }
            // This check is separate from the one above, so both pairs would be added if flags
            // from both sets were true.
            if (ch75To300 | ch6700To6808)
            {
                var panelSkid = PanelManager.currentPanel.FindGroupSKID(_chPanelSelection.PanelID);
                var groupToAdd = PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].NewRow();
                groupToAdd["number"] = 249;
                groupToAdd["SKId"] = panelSkid;
                groupToAdd["voice"] = false;
                groupToAdd["which788xSwitchLED"] = DBNull.Value;
                groupToAdd["nameIndex"] = 0;
                groupToAdd["name"] = "GROUP_249";
                groupToAdd["visible"] = true;
                groupToAdd["systemOverride"] = true;
                groupToAdd["useActivationCadence"] = false;
                groupToAdd["activationCadence"] = 0;
                PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].Rows.Add(groupToAdd);
                groupToAdd = PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].NewRow();
                groupToAdd["number"] = 250;
                groupToAdd["SKId"] = panelSkid;
                groupToAdd["voice"] = false;
                groupToAdd["which788xSwitchLED"] = DBNull.Value;
                groupToAdd["nameIndex"] = 0;
                groupToAdd["name"] = "GROUP_250";
                groupToAdd["visible"] = true;
                groupToAdd["systemOverride"] = true;
                groupToAdd["useActivationCadence"] = false;
                groupToAdd["activationCadence"] = 0;
                PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].Rows.Add(groupToAdd);
            }
        }

        /// <summary>
        /// Clears all eight flags and then sets them from the source type and the target in
        /// _chPanelSelection. For example, SK75D to SK2100D sets only chto2100. It returns true
        /// only in the voice-module case. Every other pair returns false with whatever flags it
        /// set.
        /// </summary>
        private bool IsInvalidValidateChangePanelType(PanelInterface.Panel.PanelSelection panelSelection, out bool ch2000To2100, out bool ch300To2000, out bool chto2100, out bool ch75To300, out bool ch75To2000, out bool ch6700To6820, out bool ch6808To6820, out bool ch6700To6808)
        {
            ch2000To2100 = false;
            ch300To2000 = false;
            chto2100 = false;
            ch75To300 = false;
            ch75To2000 = false;
            ch6700To6820 = false;
            ch6808To6820 = false;
            ch6700To6808 = false;
            switch (panelSelection.PanelType)
            {
                // SK300, SKIO7 and SKIOD300 going to any 2100 variant set chto2100.
                case PanelType.SK300:
                case PanelType.SKIO7:
                case PanelType.SKIOD300:
                    switch (_chPanelSelection.PanelType)
                    {
                        case PanelType.SK2100:
                        case PanelType.SK2100D:
                        case PanelType.SKIOD2100:
                            chto2100 = true;
                            break;
                    }
                    break;
                // The 75 family sets ch75To300 for a 300-family target and chto2100 for a
                // 2100-family target.
                case PanelType.SK75:
                case PanelType.SK75D:
                case PanelType.SKIO75D:
                    switch (_chPanelSelection.PanelType)
                    {
                        case PanelType.SK300:
                        case PanelType.SKIO7:
                        case PanelType.SKIOD300:
                            ch75To300 = true;
                            break;
                        case PanelType.SK2100:
                        case PanelType.SK2100D:
                        case PanelType.SKIOD2100:
                            chto2100 = true;
                            break;
                    }
                    break;
                // SK6808 to either 6820 variant sets ch6808To6820.
                case PanelType.SK6808:
                    switch (_chPanelSelection.PanelType)
                    {
                        case PanelType.SK6820:
                        case PanelType.SK6820IOD:
                            ch6808To6820 = true;
                            break;
                    }
                    break;
                // SK6700 sets ch6700To6820 for either 6820 variant and ch6700To6808 for SK6808.
                case PanelType.SK6700:
                    switch (_chPanelSelection.PanelType)
                    {
                        case PanelType.SK6820:
                        case PanelType.SK6820IOD:
                            ch6700To6820 = true;
                            break;
                        case PanelType.SK6808:
                            ch6700To6808 = true;
                            break;

                    }
                    break;
                // The target's PanelID is the source panel's id, because CreateNewPanelSelection
                // copies it. This check therefore looks for device types 72 and 73 on the panel
                // being changed.
                case PanelType.MS9200UDLS:
                    if (_chPanelSelection.PanelType == PanelType.MS9050UDLS)

                    {
                        if (PanelManager.currentPanel.IsDeviceTypeInstalled(_chPanelSelection.PanelID, 72) > 0 || PanelManager.currentPanel.IsDeviceTypeInstalled(_chPanelSelection.PanelID, 73) > 0)
                        {
                            MessageBox.Show("The configuration contains Voice Control Modules. Please delete those modules, before performing the change.", clsLogger.programTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return true;
                        }
                    }
                    break;

                default:

                    break;
            }
            return false;
        }

        /// <summary>
        /// Builds a target selection that keeps the panel's id and brand but has the new type and
        /// its enum description as the display text.
        /// </summary>
        private PanelInterface.Panel.PanelSelection CreateNewPanelSelection(PanelType panelType, PanelInterface.Panel.PanelSelection panelSelection)
        {
            return new PanelInterface.Panel.PanelSelection { PanelType = panelType, PanelID = panelSelection.PanelID, Brand = panelSelection.Brand, StrPanelType = panelType.GetEnumDescription() };
        }

        /// <summary>
        /// Fills the list with the types the given panel may change to. For example, SK6700 yields
        /// SK6808, SK6820 and SK6820IOD. MS9200UDLS yields MS9050UDLS, and any type not listed
        /// leaves the list empty.
        /// </summary>
        private void UpdatePanelSelection(PanelInterface.Panel.PanelSelection panelSelection,
            List<PanelInterface.Panel.PanelSelection> panelSelections)
        {
            switch (panelSelection.PanelType)
            {
                case PanelType.SK300:
                case PanelType.SKIOD300:
                    panelSelections.Add(CreateNewPanelSelection(PanelType.SK2100, panelSelection));
                    break;
                case PanelType.SK75:
                case PanelType.SK75D:
                case PanelType.SKIO75D:
                    panelSelections.Add(CreateNewPanelSelection(PanelType.SK300, panelSelection));
                    panelSelections.Add(CreateNewPanelSelection(PanelType.SK2100, panelSelection));
                    break;
                case PanelType.SK6700:
                    panelSelections.Add(CreateNewPanelSelection(PanelType.SK6808, panelSelection));
                    panelSelections.Add(CreateNewPanelSelection(PanelType.SK6820, panelSelection));
                    panelSelections.Add(CreateNewPanelSelection(PanelType.SK6820IOD, panelSelection));
                    break;
                case PanelType.SK6808:
                    panelSelections.Add(CreateNewPanelSelection(PanelType.SK6820, panelSelection));
                    panelSelections.Add(CreateNewPanelSelection(PanelType.SK6820IOD, panelSelection));
                    break;
                case PanelType.MS9200UDLS:
                    panelSelections.Add(CreateNewPanelSelection(PanelType.MS9050UDLS, panelSelection));
                    break;
                default:
                    break;


            }
        }

    }
}
