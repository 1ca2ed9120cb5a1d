/*
 * Switches the form between its views and keeps each view's data and layout current. The
 * navigation-bar handlers hide every other panel, save the mapping tree if it was the last view
 * shown, and show one panel. The tab control's Deselected handler saves the tab being left, and
 * its Selected handler fills the tab being entered. Flags on objSharedProp make each sheet's
 * binding run only on the first visit, while populating and resizing run on every visit. Printing
 * first writes pending edits into the report data. Theming sets the navigation-bar colours and
 * loads a spread skin from resource bytes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Shared;
using SyreLix.Utility;
using System.IO;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win;
using SyreLix.Ui.v2.Properties;
using BrasaNo;
using System.Drawing;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : Form
    {

        #region Event Handlers

        /// <summary>
        /// Navigation oppacity when Dialler button is selected
        /// </summary>
        /// <param name="e"></param>
        private void navigbtnDialer_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                // The same defaults flag is checked by the compute-details handler and by the tab
                // Deselected handler, so whichever of them runs first does the defaults setup and
                // the others skip it.
                if (!objSharedProp.bDefaultsInitialized)
                {
                    objdsConfigDefaults.Fill_Values();
                    objSharedProp.bDefaultsInitialized = true;
                }

                // While bMappingSel is set, the mapping tree is saved before the view changes.
                // Both navigation handlers clear the flag at the end, so a second switch does not
                // save the tree again.
                if (bMappingSel)
                    SaveMappingTree();

                // Every other view is hidden so only the dialer panel is left. The mapping tree
                // loses its context menu and its selection, is expanded, and is disabled, so it
                // cannot be edited while the dialer is showing.
                pnlNWConfig.Visible = false;
                MappingSplitContainer.Visible = false;
                pnlUserProfiles.Visible = false;
                gbCompAccessDetails.Visible = false;
                ucPanelDetails.Visible = false;
                mstvPanelMapping.ContextMenuStrip = null;
                mstvPanelMapping.ClearSelectedNodes();
                mstvPanelMapping.ExpandAll();
                mstvPanelMapping.Enabled = false;

                // The three Bind calls run once, guarded by bDialerInitialization.
                // BindDialerAssignment on the next lines sits outside the guard and runs on every
                // visit.
                if (!objSharedProp.bDialerInitialization)
                {
                    BindDialerConfigurationControl();
                    BindDialerReporting();
                    BindReceiverConfiguration();
                    objSharedProp.bDialerInitialization = true;
                }

                BindDialerAssignment();

                // The three spreads are repopulated on every visit, so they show the current
                // contents of the data set even when binding was skipped.
                PopulateDialerAssignmentSpread();
                PopulateDialerReportingSpread();
                PopulateReceiverConfigurationSpread();

                // The panel is made visible and brought to the front before it is docked to fill
                // the client area, so it covers the hidden panels.
                pnlDialer.Visible = true;
                pnlDialer.BringToFront();
                pnlDialer.Dock = DockStyle.Fill;

                // The resize handlers are called directly instead of being raised by their
                // controls, so a fresh EventArgs is passed. ResizeForm repeats the same five
                // resize calls for the dialer button.
                EventArgs eventArgs = new EventArgs();

                fpDialerReporting_Resize(this, eventArgs);
                fpReceiverConfiguration_Resize(this, eventArgs);
                ResizeDialerAssignmentSpread();
                ResizeDialerReportingSpread();
                ResizeReceiverConfigurationSpread();

                // The phone line tab is moved off while the dialer panel is showing. The flag
                // records this so the tab can be chosen again later. The target is the Ethernet
                // tab, which tabConfiguration_Selected fills for the selected panel.
                if (tabConfiguration.SelectedTab.Name.Equals("tabPagePhoneLine"))
                {
                    bIsPhoneLineLastSelected = true;
                    this.tabConfiguration.SelectedTab = tabPageEthernet;
                }
                // Cleared so that the next navigation does not save the mapping tree again unless
                // the mapping view sets the flag once more.
                bMappingSel = false;
            }
            catch (Exception exc)
            {
                // Any exception is logged and swallowed, so the visible panels can be left partly
                // switched if a bind or populate step throws.
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Navigation oppacity when Computer Details button is selected
        /// </summary>
        /// <param name="e"></param>
        private void navigbtnCompDetails_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                if (!objSharedProp.bDefaultsInitialized)
                {
                    objdsConfigDefaults.Fill_Values();
                    objSharedProp.bDefaultsInitialized = true;
                }

                // The mapping tree is saved before anything is hidden, in the same way as in the
                // dialer handler.
                if (bMappingSel)
                    SaveMappingTree();

                pnlNWConfig.Visible = false;

                // Account details are bound only on the first visit to this view, guarded by
                // bComputerAccessInitialization.
                if (!objSharedProp.bComputerAccessInitialization)
                {
                    BindAccountDetails();
                    objSharedProp.bComputerAccessInitialization = true;
                }

                MappingSplitContainer.Visible = false;
                pnlUserProfiles.Visible = false;
                pnlDialer.Visible = false;
                // The group box is docked to the top and the details control fills the rest.
                // Because the Fill-docked control is brought to the front last, WinForms lays it
                // out after the group box, so it takes the space left below it.
                gbCompAccessDetails.Visible = true;
                gbCompAccessDetails.BringToFront();
                gbCompAccessDetails.Dock = DockStyle.Top;
                // The binding source is pointed at dsConfiguration on every visit, so the details
                // control always reads the form's current data set.
                ucPanelDetails.networkComputerBindingSource.DataSource = dsConfiguration;
                ucPanelDetails.Visible = true;
                ucPanelDetails.Dock = DockStyle.Fill;
                ucPanelDetails.BringToFront();
                bMappingSel = false;
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Tabcontrol deselecting event based on the Tabpages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabConfiguration_Deselected(object sender, TabControlEventArgs e)
        {
            try
            {
                // One CancelEventArgs is shared by all the validators below. This handler never
                // reads its Cancel flag; the validators' boolean results decide whether saving
                // goes ahead.
                System.ComponentModel.CancelEventArgs cancelEventArgs = new System.ComponentModel.CancelEventArgs();
                switch (e.TabPage.Name)
                {
                    case "tabPageCustomerInfo":
                        // The customer-info branch does the full defaults setup: it fills the
                        // values, attaches dsConfiguration, and creates the alternate zone and aux
                        // names for byteSelPanelID.
                        if (!objSharedProp.bDefaultsInitialized)
                        {
                            objdsConfigDefaults.Fill_Values();
                            objdsConfigDefaults.dsConfiguration = dsConfiguration;
                            objdsConfigDefaults.CreateAltZoneAuxNames(byteSelPanelID);
                            objSharedProp.bDefaultsInitialized = true;
                        }
                        break;
                    case "tabPageGP":
                        if (!objSharedProp.bDefaultsInitialized)
                        {
                            objdsConfigDefaults.dsConfiguration = dsConfiguration;
                            objdsConfigDefaults.CreateAltZoneAuxNames(byteSelPanelID);
                            objSharedProp.bDefaultsInitialized = true;
                        }

                        // The validators are joined with a short-circuit OR. For example, if
                        // ValidateWaterFlowDelaySec returns false, the other two are not run and
                        // none of the three saves happen. The tab has already changed by the time
                        // Deselected fires, so nothing holds the user on the tab.
                        if (!(ValidateWaterFlowDelaySec(tbWaterFlowDelaySec, cancelEventArgs)) ||
                            !(ValidateLowACDelay(tbLowACDelay, cancelEventArgs)) ||
                            !(ValidateAlarmVerficationSec(tbAlarmVerficationSec, cancelEventArgs)))
                            break;
                        SaveSystemDataDetails();
                        SaveAutoTestTime();
                        SaveStartTime();
                        break;
                    case "tabPagePhoneLine":
                        // The two ring-count validators gate SavePhoneLineTab in the same
                        // short-circuit way: the first one that fails stops the save.
                        if (!(ValidatePhoneLine1NoOfRings(tbLine1NoOfRings, cancelEventArgs)) ||
                            !(ValidatePhoneLine2NoOfRings(tbLine2NoOfRings, cancelEventArgs)))
                            break;
                        SavePhoneLineTab();
                        break;
                    // Only the general, phone-line, output-pattern and Ethernet tabs save anything
                    // on leave. The customer-info case only runs the defaults setup, and the other
                    // tabs have no case here.
                    case "tabPageOPPattern":
                        SaveCustomCadenceDetails();
                        break;
                    case "tabPageEthernet":
                        SaveEthernetDetails();
                        break;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Tabcontrol selecting event based on the Tabpages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabConfiguration_Selected(object sender, TabControlEventArgs e)
        {
            try
            {
                EventArgs eventArgs = new EventArgs();

                // Each case fills the tab that was just selected. Tabs with large spreads bind
                // their sheets once behind an objSharedProp flag, then populate and resize on
                // every visit so the sheets show the current data.
                switch (e.TabPage.Name)
                {
                    case "tabPageCustomerInfo":
                        PopulateAccountInfoTab();
                        break;
                    case "tabPageGP":
                        // The general-parameters tab is populated using iFlashVersion from
                        // objSharedProp, followed by the auto-test time and day-start/night
                        // values.
                        PopulateGeneralParamsTab(objSharedProp.iFlashVersion);
                        PopulateAutoTestTime();
                        PopulateDayStartAndNight();
                        break;
                    case "tabPagePhoneLine":
                        PopulatePhoneLineTab();
                        break;
                    case "tabPageSystem":
                        // The module and system-point sheets are bound once. After that, every
                        // visit populates, filters, sorts and resizes them.
                        if (!objSharedProp.bModuleInitialization)
                        {
                            BindModuleSheet();
                            BindSysPointSheet();
                            objSharedProp.bModuleInitialization = true;
                        }
                        PopulateSystemTab();
                        ResizeSystemSpread();
                        PopulateSysPointsTab();
                        FilterSystemPointSpread();
                        // The point list is filtered first and then sorted ascending on the
                        // PointIDDes column, looked up by name. The resize comes last so column
                        // widths match the filtered, sorted rows.
                        fpSysPointList_Sheet1.AutoSortColumn(fpSysPointList_Sheet1.Columns["PointIDDes"].Index, true, true);
                        ResizeSysPointSpread();
                        break;
                    case "tabPageIPZones":
                        if (!objSharedProp.bInputZonesInitialization)
                        {
                            BindZoneSheet();
                            BindZonePointSheet();
                            objSharedProp.bInputZonesInitialization = true;
                        }
                        PopulateZoneSpread();
                        ResizeZoneSpread();
                        PopulateZonePointsSpread();
                        ResizeZonePointSpread();
                        break;
                    case "tabPageOPGrps":
                        if (!objSharedProp.bOutputGroupsInitialization)
                        {
                            BindGroupSheet();
                            BindGroupPointSheet();
                            objSharedProp.bOutputGroupsInitialization = true;
                        }
                        PopulateGroupTab();
                        ResizeGroupSpread();
                        PopulateGroupPointsTab();
                        ResizeGroupPointSpread();
                        break;
                    case "tabPageOPPattern":
                        // The seconds-per-increment drop-down is filled before the pattern tab is
                        // populated.
                        Fill_Sec_Per_Increment_DropDown();
                        PopulateOutputPatternTab();
                        break;
                    case "tabPageVoice":
                        // The voice spread's resize handler runs before the sheet is bound and
                        // populated, and ResizeVoiceSpread runs again afterwards.
                        fpVoice_Resize(this, eventArgs);
                        if (!objSharedProp.bVoiceInitialization)
                        {
                            BindVoiceSheet();
                            objSharedProp.bVoiceInitialization = true;
                        }
                        PopulateVoiceTab();
                        ResizeVoiceSpread();
                        break;
                    case "tabPageTemplates":
                        // The templates tab has no one-time binding step; its list is repopulated
                        // and resized on every visit.
                        fpTemplate_Resize(this, eventArgs);
                        PopulateTemplateList();
                        ResizeTemplateSpread();
                        break;
                    case "tabPageEthernet":
                        PopulateEthernetTab();
                        break;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Based on the tab pages selection resize event calls are being made
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm6820_Resize(object sender, EventArgs e)
        {
            // Each form resize is handed to ResizeForm, which resizes only the spreads of the view
            // that is currently selected.
            ResizeForm();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Based on the Tabpages selection and buttons selection resize events calls are being made
        /// </summary>
        private void ResizeForm()
        {
            try
            {
                EventArgs eventArgs = new EventArgs();
                // SelectedButton is cast to Control so its Name can be read. Buttons without a
                // case, such as the user-profile and computer-details buttons, trigger no resize.
                // A null SelectedButton throws here, and the exception is logged by the catch
                // below.
                switch (((Control)navigateBar.SelectedButton).Name)
                {
                    case "navigbtnNWConfig":
                        ResizeConfigurationScreen(eventArgs);
                        break;
                    case "navigbtnDialer":
                        fpDialerReporting_Resize(this, eventArgs);
                        fpReceiverConfiguration_Resize(this, eventArgs);
                        ResizeDialerAssignmentSpread();
                        ResizeDialerReportingSpread();
                        ResizeReceiverConfigurationSpread();
                        break;
                    case "navigbtnMapping":
                        ResizeCauseSpread();
                        ResizeEffectSpread();
                        break;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Resizing all spreads in the Configuration form
        /// </summary>
        /// <param name="eArgs"></param>
        private void ResizeConfigurationScreen(EventArgs eArgs)
        {
            try
            {
                // The six list and point-list spreads of the system, zone and group tabs are
                // resized on every call, whatever tab is selected. After that, only the selected
                // tab's spreads are resized again by current width.
                fpSystemList_Resize(this, eArgs);
                fpSysPointList_Resize(this, eArgs);
                fpZoneList_Resize(this, eArgs);
                fpZonePointList_Resize(this, eArgs);
                fpGroupList_Resize(this, eArgs);
                fpGroupPointList_Resize(this, eArgs);

                switch (tabConfiguration.SelectedTab.Name)
                {
                    case "tabPageSystem":
                        ResizeSystemSpreadByCurrentWidth();
                        ResizeSysPointSpreadByCurrentWidth();
                        break;
                    case "tabPageIPZones":
                        ResizeZoneSpreadByCurrentWidth();
                        ResizeZonePointSpreadByCurrentWidth();
                        break;
                    case "tabPageOPGrps":
                        ResizeGroupSpreadByCurrentWidth();
                        ResizeGroupPointSpreadByCurrentWidth();
                        break;
                    case "tabPageVoice":
                        // The voice and template tabs use their resize handler plus a spread
                        // resize, not the by-current-width methods.
                        fpVoice_Resize(this, eArgs);
                        ResizeVoiceSpread();
                        break;
                    case "tabPageTemplates":
                        fpTemplate_Resize(this, eArgs);
                        ResizeTemplateSpread();
                        break;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Set the Forms Location and visibility
        /// </summary>
        private void AlignIFP2KAccount()
        {
            try
            {
                // The form becomes an MDI child of _frmMain and starts maximized. This may be
                // overridden below by copying the first child's window state.
                MdiParent = _frmMain;
                WindowState = FormWindowState.Maximized;
                // The iNoOfForms, iTopPosition and iLeftPosition statics of frmMain cascade new
                // windows in 30-pixel steps. Below 7 the counter is incremented. If this form is
                // the only MDI child, the position returns to 0,0; otherwise it moves 30 pixels
                // down and right of the previous value. Example: the counter is 2 and the position
                // 30,30, so the counter becomes 3 and the form opens at 60,60.
                if (SyreLix.Ui.v2.Forms.frmMain.iNoOfForms < 7)
                {
                    SyreLix.Ui.v2.Forms.frmMain.iNoOfForms++;
                    if (_frmMain.MdiChildren.Length == 1)
                    {
                        SyreLix.Ui.v2.Forms.frmMain.iTopPosition = 0;
                        SyreLix.Ui.v2.Forms.frmMain.iLeftPosition = 0;
                    }
                    else
                    {
                        SyreLix.Ui.v2.Forms.frmMain.iTopPosition += 30;
                        SyreLix.Ui.v2.Forms.frmMain.iLeftPosition += 30;
                        // Copying the first MDI child's window state makes a new form match the
                        // others, for example opening normal rather than maximized when the first
                        // child is normal.
                        WindowState = _frmMain.MdiChildren[0].WindowState;
                    }
                }
                else if (SyreLix.Ui.v2.Forms.frmMain.iNoOfForms >= 7)
                {
                    // Once 7 or more forms have been counted, the counter and position reset. This
                    // form opens at 0,0, and the next one starts a fresh cascade at 30,30.
                    SyreLix.Ui.v2.Forms.frmMain.iNoOfForms = 0;
                    SyreLix.Ui.v2.Forms.frmMain.iTopPosition = 0;
                    SyreLix.Ui.v2.Forms.frmMain.iLeftPosition = 0;
                }
                // The position is applied before Show, so the form appears at its cascade position
                // straight away.
                this.Left = SyreLix.Ui.v2.Forms.frmMain.iLeftPosition;
                this.Top = SyreLix.Ui.v2.Forms.frmMain.iTopPosition;
                Show();
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Based on the control selection(tag values), navigation control selection has been made
        /// </summary>
        /// <param name="strCntrlTag"></param>
        public void SelectControl(string strCntrlTag)
        {
            try
            {
                // Each tag clicks the matching navigation button. Configuration tags first click
                // the network-configuration button so its panel is showing, then select the tab.
                // If that tab differs from the current one, this raises the tab control's
                // Deselected and Selected handlers, which save the old tab and fill the new one.
                // An unknown tag does nothing.
                switch (strCntrlTag)
                {
                    case "Mapping":
                        navigbtnMapping.PerformClick();
                        break;
                    case "UserProfile":
                        navigbtnUserProfile.PerformClick();
                        break;
                    case "Dialer":
                        navigbtnDialer.PerformClick();
                        break;
                    case "CompAccessDetails":
                        navigbtnCompDetails.PerformClick();
                        break;
                    case "CustomerInfo":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageCustomerInfo;
                        break;
                    case "GeneralParams":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageGP;
                        break;
                    case "PhoneLine":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPagePhoneLine;
                        break;
                    case "System":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageSystem;
                        break;
                    case "InputZones":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageIPZones;
                        break;
                    case "OutputGroups":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageOPGrps;
                        break;
                    case "Templates":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageTemplates;
                        break;
                    case "OutputPattern":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageOPPattern;
                        break;
                    case "Voice":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageVoice;
                        break;
                    case "Ethernet":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageEthernet;
                        break;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        ///gets dsConfiguration data for passing to crystal reports
        /// </summary>
        /// <param name="dsReportData"></param>
        private void GetDataForReports(ref DsConfig dsReportData)
        {
            try
            {
                // Any label edit on the mapping tree's selected node is ended without cancelling
                // it. This sits in its own try block so that a missing selected node only logs an
                // exception, and the tab saves below still run.
                mstvPanelMapping.SelectedNode.EndEdit(false);
            }
            catch(Exception exc)
            {
                clsLogger.LogMessageToFile(exc);   
            }

            try
            {
                // The tab currently shown has no Deselected event before printing, so its pending
                // values are written here. Tabs with ref overloads save into dsReportData. Spread
                // tabs leave edit mode so the cell being edited is ended before the report reads
                // the data.
                switch (tabConfiguration.SelectedTab.Name)
                {
                    case "tabPageGP":
                        SaveSystemDataDetails(ref dsReportData);
                        SaveAutoTestTime(ref dsReportData);
                        SaveStartTime(ref dsReportData);
                        break;
                    case "tabPagePhoneLine":
                        SavePhoneLineTab(ref dsReportData);
                        break;
                    case "tabPageSystem":
                        fpSystemList.EditMode = false;
                        fpSysPointList.EditMode = false;
                        break;
                    case "tabPageIPZones":
                        fpZoneList.EditMode = false;
                        fpZonePointList.EditMode = false;
                        break;
                    case "tabPageOPGrps":
                        fpGroupList.EditMode = false;
                        fpGroupPointList.EditMode = false;
                        break;
                    case "tabPageOPPattern":
                        SaveCustomCadenceDetails(ref dsReportData);
                        break;
                    case "tabPageVoice":
                        fpVoice.EditMode = false;
                        break;
                    case "tabPageEthernet":
                        // The Ethernet tab is saved with its parameterless overload, as in the
                        // Deselected handler.
                        SaveEthernetDetails();
                        break;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Print/Preview the contents of each tab page
        /// </summary>
        /// <param name="bPreview"></param>
        /// <param name="bExport"></param>
        public void PrintConfig(bool bPreview, bool bExport)
        {
            try
            {
                // The header only sets the title passed to the print-options dialog.
                string strHeader = null;
                if (bPreview)
                {
                    strHeader = "Preview Reports";
                }
                else
                {
                    strHeader = "Print Reports";
                }

                // The options dialog receives the NetworkSite and NetworkMember tables to offer
                // choices from. It runs modally, and nothing happens unless it returns OK.
                frmPrintOpts frmPrint = new frmPrintOpts(strHeader, dsConfiguration.Tables["NetworkSite"], dsConfiguration.Tables["NetworkMember"]);
                if (frmPrint.ShowDialog() == DialogResult.OK)
                {
                    // The wait dialog is shown topmost and refreshed at once so it paints before
                    // the report work starts on the UI thread.
                    frmWaitDlg frmWait = new frmWaitDlg();
                    frmWait.TopMost = true;
                    frmWait.TopLevel = true;
                    frmWait.Focus();
                    frmWait.Show();
                    frmWait.Refresh();

                    // The panel, site and report selections are read from the options form before
                    // it is closed.
                    List<byte> listSelPanel = frmPrint.ListSelPanel;
                    List<byte> listSelSite = frmPrint.ListSelSite;
                    List<byte> listSelReports = frmPrint.ListSelReports;
                    frmPrint.Close();

                    DsConfig dsReportData = new DsConfig();
                    dsReportData = dsConfiguration;
                    // Edits still pending on the current tab are written into the report data
                    // before the report object reads it.
                    GetDataForReports(ref dsReportData);

                    Pelbeza.CrystalReports.clsReport report = new Pelbeza.CrystalReports.clsReport();

                    if (bPreview)
                    {
                        // Preview passes bExport through and then shows the report modally. The
                        // wait dialog is closed first so it does not sit over the preview.
                        // Afterwards the report is disposed and a garbage collection is forced.
                        report.PreviewConfigurationReport(dsReportData, objdsConfigDefaults, listSelPanel, listSelReports, bExport, listSelSite);
                        report.Text = "Configuration Report";
                        frmWait.Close();
                        frmWait.Dispose();
                        report.ShowDialog();
                        report.Dispose();
                        report = null;
                        GC.Collect();
                    }
                    else
                    {
                        // Printing sends the report straight out without a preview; bExport is not
                        // passed on this path.
                        report.PrintConfigurationReport(dsReportData, objdsConfigDefaults, listSelPanel, listSelReports, listSelSite);
                        frmWait.Close();
                        frmWait.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        public void vSetCurrentTheme()
        {
            // The current theme name is compared with five values, and each match sets the
            // navigation bar's colour table and then applies the spread skin for that name. A name
            // that matches none of them leaves both unchanged.
            string strTheme = clsGeneralUtility.strGetCurrentTheme();
            if (strTheme.Equals("Metallic"))
            {
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.Office2003Silver;
                vSetSpreadTheme(strTheme);
            }
            else if (strTheme.Equals("HomeStead"))
            {
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.Office2003Olive;
                vSetSpreadTheme(strTheme);
            }
            else if (strTheme.Equals(clsGeneralUtility.strVistaTheme))
            {
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.Office2007Black;
                vSetSpreadTheme(strTheme);
            }
            else if (strTheme.Equals(clsGeneralUtility.strXPTheme))
            {
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.Office2007Blue;
                vSetSpreadTheme(strTheme);
            }
            else if (strTheme.Equals(clsGeneralUtility.strClassicTheme))
            {
                // The classic theme builds the navigation colours from a ProfessionalColorTable
                // set to use system colours, so it follows the Windows palette.
                // frm6820_SystemColorsChanged reapplies the theme when that palette changes.
                ProfessionalColorTable proftable = new ProfessionalColorTable();
                proftable.UseSystemColors = true;
                navigateBar.NavigateBarColorTable = MT.WindowsUI.NavigationPane.NavigateBarColorTable.ImportColorsFromProfColorTable(proftable);
                vSetSpreadTheme(strTheme);
            }
        }

        private void vSetFieldValidation()
        {
            try
            {
                // Each call adds another KeyPress handler to the banner text box, so repeated
                // calls would make the same key check run more than once.
                tbCustomBanner.KeyPress += new KeyPressEventHandler(clsValidations.ValidateNameFields);
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void frm6820_SystemColorsChanged(object sender, EventArgs e)
        {
            // Re-reads the current theme, so the navigation bar and spreads pick up changed system
            // colours.
            vSetCurrentTheme();
        }

        private void vSetSpreadTheme(string strThemeName)
        {
            // A default SpreadSkin is created first, so a name that matches no branch still
            // applies a skin. The Vista and classic names both load the Classic resource.
            SpreadSkin CurrentSkin = new SpreadSkin();

            if (strThemeName.Equals("Metallic"))
            {
                CurrentSkin = skinGetMetallicTheme();
            }
            else if (strThemeName.Equals("HomeStead"))
            {
                CurrentSkin = skinGetOliveTheme();
            }
            else if (strThemeName.Equals(clsGeneralUtility.strVistaTheme))
            {
                CurrentSkin = skinGetClassicTheme();
            }
            else if (strThemeName.Equals(clsGeneralUtility.strXPTheme))
            {
                CurrentSkin = skinGetDefaultTheme();
            }
            else if (strThemeName.Equals(clsGeneralUtility.strClassicTheme))
            {
                CurrentSkin = skinGetClassicTheme();
            }

            // The chosen skin is applied to all fifteen spreads on the form, whether or not their
            // tab or panel is showing.
            CurrentSkin.Apply(this.fpCause);
            CurrentSkin.Apply(this.fpDialerAssignment);
            CurrentSkin.Apply(this.fpDialerReporting);
            CurrentSkin.Apply(this.fpEffect);
            CurrentSkin.Apply(this.fpGroupList);
            CurrentSkin.Apply(this.fpGroupPointList);
            CurrentSkin.Apply(this.fpReceiverConfiguration);
            CurrentSkin.Apply(this.fpSysPointList);
            CurrentSkin.Apply(this.fpSystemEffect);
            CurrentSkin.Apply(this.fpTemplate);
            CurrentSkin.Apply(this.fpVoice);
            CurrentSkin.Apply(this.fpZoneEffect);
            CurrentSkin.Apply(this.fpZoneList);
            CurrentSkin.Apply(this.fpZonePointList);
            CurrentSkin.Apply(this.fpSystemList);
        }

        private SpreadSkin skinGetMetallicTheme()
        {            
            // Each call loads a new skin from the embedded resource bytes through a MemoryStream;
            // nothing is cached between calls. The other three skin loaders work the same way with
            // different resources.
            byte[] byteImg = Resources.XPSilver;
            Stream stream = new MemoryStream(byteImg);

            SpreadSkin sk = SpreadSkin.Load(stream);
            return sk;
        }

        private SpreadSkin skinGetOliveTheme()
        {
            byte[] byteImg = Resources.XPOlive;
            Stream stream = new MemoryStream(byteImg);

            SpreadSkin sk = SpreadSkin.Load(stream);
            return sk;
        }

        private SpreadSkin skinGetClassicTheme()
        {
            byte[] byteImg = Resources.Classic;
            Stream stream = new MemoryStream(byteImg);

            SpreadSkin sk = SpreadSkin.Load(stream);
            return sk;
        }

        private SpreadSkin skinGetDefaultTheme()
        {
            byte[] byteImg = Resources.DefaultBlue;
            Stream stream = new MemoryStream(byteImg);

            SpreadSkin sk = SpreadSkin.Load(stream);
            return sk;
        }

        #endregion

        private void SysteDataDetailsChanged_CheckedChanged(object sender, EventArgs e)
        {
            // The system data is saved as soon as a checkbox changes, without waiting for the
            // general-parameters tab to be deselected.
            SaveSystemDataDetails();
        }

        private void TimeScheduleDetailsChanged_ValueChanged(object sender, EventArgs e)
        {
            // A time-picker change saves both the auto-test time and the start time immediately.
            SaveAutoTestTime();
            SaveStartTime();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The current bSelect value is written to every access checkbox, and then bSelect
                // is inverted so the next click does the opposite. tvUserProfile_BeforeSelect
                // resets bSelect to true, so the first click after picking a profile checks all
                // boxes and the second clears them.
                cbSystemReset.Checked = bSelect;
                cbSystemSilence.Checked = bSelect;
                cbEventAck.Checked = bSelect;
                cbUOptFireDrill.Checked = bSelect;
                cbF1Key.Checked = bSelect;
                cbF2Key.Checked = bSelect;
                cbF3Key.Checked = bSelect;
                cbF4Key.Checked = bSelect;
                cbSystemTests.Checked = bSelect;
                cbFireDrill.Checked = bSelect;
                cbIndicatorTest.Checked = bSelect;
                cbWalkTestNoReport.Checked = bSelect;
                cbWalkTestwithReport.Checked = bSelect;
                cbDialerTest.Checked = bSelect;
                cbClearHistoryBuffer.Checked = bSelect;
                cbPointFunctions.Checked = bSelect;
                cbDisableREnablePoint.Checked = bSelect;
                cbPointStatus.Checked = bSelect;
                cbSLCDeviceAdd.Checked = bSelect;
                cbSLCDeviceLocator.Checked = bSelect;
                cbSLCMultiDeviceLocator.Checked = bSelect;
                cbIOPointCntrl.Checked = bSelect;
                cbEvntHis.Checked = bSelect;
                cbSetDT.Checked = bSelect;
                cbNetworkDiagnosticsMenu.Checked = bSelect;
                cbNetworkProgrammingMenu.Checked = bSelect;
                cbPanelProgrammingMenu.Checked = bSelect;
                cbSysInfo.Checked = bSelect;
                cbUploadDownload.Checked = bSelect;
                cbNetworkProgrammingMenu.Checked = bSelect;
                cbMultiSiteAccess.Checked = bSelect;
                bSelect = !bSelect;
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void cbSystemTests_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The child test boxes follow the parent only while bDataLoading is true.
                // bDataLoading is false while PopulateUserProfile loads stored values, so loading
                // does not overwrite the child boxes. Once loading is done, a user toggle of the
                // parent sets all six children to match.
                if (bDataLoading)
                {
                    cbFireDrill.Checked = cbSystemTests.Checked;
                    cbIndicatorTest.Checked = cbSystemTests.Checked;
                    cbWalkTestNoReport.Checked = cbSystemTests.Checked;
                    cbWalkTestwithReport.Checked = cbSystemTests.Checked;
                    cbDialerTest.Checked = cbSystemTests.Checked;
                    cbClearHistoryBuffer.Checked = cbSystemTests.Checked;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void cbPointFunctions_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the system-tests box: the six point-function child boxes copy the
                // parent only after a profile has finished loading.
                if (bDataLoading)
                {
                    cbDisableREnablePoint.Checked = cbPointFunctions.Checked;
                    cbPointStatus.Checked = cbPointFunctions.Checked;
                    cbSLCDeviceAdd.Checked = cbPointFunctions.Checked;
                    cbSLCDeviceLocator.Checked = cbPointFunctions.Checked;
                    cbSLCMultiDeviceLocator.Checked = cbPointFunctions.Checked;
                    cbIOPointCntrl.Checked = cbPointFunctions.Checked;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void tvUserProfile_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Before the selection moves, the select-all toggle is reset and the checkbox cascades
            // are switched off. The old node's highlight colours are then removed.
            bSelect = true;
            bDataLoading = false;
            try
            {
                if (tvUserProfile.SelectedNode != null)
                {
                    tvUserProfile.SelectedNode.BackColor = SystemColors.Window;
                    tvUserProfile.SelectedNode.ForeColor = Color.Black;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void tvUserProfile_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The node's Tag becomes the selected profile number. A Tag that is not numeric or
                // falls outside 0 to 255 throws, and the exception is logged, so nothing is
                // populated and cascades stay off.
                byteSelUPNode = Convert.ToByte(e.Node.Tag);
                PopulateUserProfile();
                // Cascading is switched back on only after the profile's values have been loaded
                // into the checkboxes.
                bDataLoading = true;

                strCurrSelTreeName = e.Node.Text;
                // The highlight colours are set by hand on the new node, mirroring the reset done
                // in tvUserProfile_BeforeSelect.
                tvUserProfile.SelectedNode.BackColor = SystemColors.Highlight;
                tvUserProfile.SelectedNode.ForeColor = SystemColors.HighlightText;
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void vChangeCaptionDescription(string strOldCaption, string strNewCaption)
        {
            // Refreshes the navigation bar's caption text for the user-profile button.
            navigateBar.vSetCaptionText(navigbtnUserProfile);
        }

        private void tvUserProfile_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                tvUserProfile.ContextMenuStrip = null;
                // Any mouse click, including a right click, selects the clicked node, which raises
                // the Before and After select handlers. The tree's context menu is cleared at the
                // same time.
                tvUserProfile.SelectedNode = e.Node;
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void tbAccessCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validation runs only when the user has changed the text and it is not empty, so
                // an empty or untouched code passes.
                if (tbAccessCode.Modified && tbAccessCode.Text.Length > 0)
                {
                    ValidateUserProfileAccessCode(sender, e);
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void tbAccessCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses are filtered by the shared numeric-key check.
            clsValidations.ValidateNumericKey(sender, e);
        }

        private void tbProfileName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The name is mirrored into the selected tree node's text for every profile except
                // profile number 1.
                if (byteSelUPNode != 1)
                    vSetCurrentTreeNodeName(tbProfileName.Text.Trim());
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private bool ValidateUserProfileAccessCode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {                
                // A code shorter than APCMinLength sets an error that quotes the APCMinLength to
                // APCMaxLength digit range. Setting Cancel keeps focus in the box. Example: with a
                // minimum of 4, entering "12" fails, while "1234" clears the error and returns
                // true.
                if (tbAccessCode.Text.Length < Convert.ToByte(DsConfig.eMinMaxMiscConstants.APCMinLength))
                {
                    epUserCode.SetError(tbAccessCode,
                        "Invalid Code:Enter a Code with " + Convert.ToByte(DsConfig.eMinMaxMiscConstants.APCMinLength).
                        ToString() + "-" + Convert.ToByte(DsConfig.eMinMaxMiscConstants.APCMaxLength).ToString() + " digits");
                    e.Cancel = true;
                    return false;
                }
                else
                {
                    epUserCode.Clear();
                    return true;
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
                // An exception logs and returns false but leaves Cancel unset, so focus can still
                // leave the box.
                return false;
            }
        }
    }
}
