/*
 * Decides what happens when the configuration view is audited or closed, switches the visible
 * configuration panel when a navigation button is chosen, saves a tab's data when it is left and
 * loads the next tab's data when it is chosen, and rebuilds the mapping tree from the network
 * tree. Changes are detected by comparing the XML of the configuration dataset as first loaded
 * with its current XML, after bSaveConfigurationDetails has pushed pending edits into it. The
 * views share several flags. bMappingSel_p makes every other view save the mapping tree before it
 * takes over. objSharedProp_f.bDefaultsInitialized makes the first view that needs defaults fill
 * them once. Because WinForms raises Deselected before Selected, the tab being left is saved
 * before the new tab populates from the same data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Security.Principal;
using SyreLix.Dal;
using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Lang;
using SyreLix.Ui.v5.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win;
using System.Drawing;

namespace SyreLix.Ui.v5.UserControls
{
    public partial class uc6820 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Checks for modification and Audits
        /// </summary>
        /// <returns></returns>
        public bool bDownloadAccount(FormClosingEventArgs _fceFmrClosing)
        {
            // Starts as false and is returned by every branch, so any path that neither audits nor
            // succeeds reports failure to the caller.
            bool bIsAuditSuccessful = false;

            // The action depends on the last recorded audit state, which this method updates. A
            // failed audit sets Failed and a passed audit sets Success, so the next call takes a
            // different branch.
            switch (eAuditStatus_p)
            {
                // A first audit pushes panel edits into the dataset before anything else. If
                // bSaveConfigurationDetails returns false, nothing is audited and the method
                // returns false with the state still NotDone.
                case clsSharedProp.eAuditStatus.NotDone:
                    {
                        if (bSaveConfigurationDetails())
                        {
                            string strDS1 = string.Empty, strDS2 = string.Empty;
                            // Both snapshots are taken after the edits are flushed, so a nonzero
                            // Compare means the configuration differs from what was loaded.
                            strDS1 = dsConfigurationInitial_p.GetXml();
                            strDS2 = dsConfiguration_f.GetXml();
                            // The audit result alone decides the branch. The snapshots only decide
                            // whether to save and how to set bIsSameAsInit_p.
                            bIsAuditSuccessful = dsConfiguration_f.AuditNetwork();
                            // Preset to Yes so the success branch enters the save logic without
                            // asking a question first.
                            DialogResult drToAudit = DialogResult.Yes;
                            if (!bIsAuditSuccessful)
                            {
                                // On failure the method records Failed and notes whether the data
                                // still equals the loaded data. The Failed branch reads
                                // bIsSameAsInit_p on the next call to decide whether to audit
                                // again.
                                eAuditStatus_p = clsSharedProp.eAuditStatus.Failed;
                                if (string.Compare(strDS2, strDS1) != 0)
                                {
                                    bIsSameAsInit_p = false;
                                }
                                else
                                {
                                    bIsSameAsInit_p = true;
                                }
                                return bIsAuditSuccessful;
                            }
                            else
                            {
                                eAuditStatus_p = clsSharedProp.eAuditStatus.Success;
                                if (drToAudit == DialogResult.Yes)
                                {
                                    // A configuration marked as new in its Tag is always saved
                                    // through SaveAs after a passing audit, whether or not
                                    // anything changed, because it has no file yet.
                                    if (this.Tag.ToString().Contains("IFP2K_NewConfig"))
                                    {
                                        vSaveFile((byte)clsSharedProp.eSaveType.SaveAs);
                                    }
                                    else if ((this.Tag.ToString().Contains("IFP2K_ExistingConfig")) && string.Compare(strDS2, strDS1) != 0)
                                    {
                                        // An existing configuration is saved only when it differs
                                        // from what was loaded and the user agrees. The localized
                                        // prompt has its %s replaced by the control's Text. An
                                        // unchanged existing configuration is not saved at all.
                                        drToAudit = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SAVECHANGESTO).Replace("%s", this.Text),
                                                                                                        clsLang.strGetValue(clsLang.SKSS_FILESAVE),
                                                                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                        if (drToAudit == DialogResult.Yes)
                                        {
                                            vSaveFile((byte)clsSharedProp.eSaveType.SaveAs);
                                        }
                                    }
                                }
                            }
                        }
                        return bIsAuditSuccessful;
                    }
                // After an earlier successful audit, the network is audited again only when the
                // flushed data differs from what was loaded.
                case clsSharedProp.eAuditStatus.Success:
                    {
                        if (bSaveConfigurationDetails())
                        {
                            string strDS1 = string.Empty, strDS2 = string.Empty;
                            strDS1 = dsConfigurationInitial_p.GetXml();
                            strDS2 = dsConfiguration_f.GetXml();
                            if (string.Compare(strDS2, strDS1) != 0)
                            {
                                bIsAuditSuccessful = dsConfiguration_f.AuditNetwork();
                                if (!bIsAuditSuccessful)
                                {
                                    eAuditStatus_p = clsSharedProp.eAuditStatus.Failed;
                                    if (string.Compare(strDS2, strDS1) != 0)
                                    {
                                        bIsSameAsInit_p = false;
                                    }
                                    else
                                    {
                                        bIsSameAsInit_p = true;
                                    }
                                    return bIsAuditSuccessful;
                                }
                                else
                                {
                                    eAuditStatus_p = clsSharedProp.eAuditStatus.Success;
                                    // After a repeated audit passes, the user is always asked
                                    // before saving with SaveAs, whatever the Tag says. This
                                    // differs from the NotDone path, where a new configuration is
                                    // saved without a prompt.
                                    DialogResult drToAudit = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SAVECHANGESTO).Replace("%s", this.Text),
                                                                                                            clsLang.strGetValue(clsLang.SKSS_SKSS),
                                                                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (drToAudit == DialogResult.Yes)
                                    {
                                        vSaveFile((byte)clsSharedProp.eSaveType.SaveAs);
                                    }
                                }
                            }
                            else if (bIsSameAsInit_p)
                            {
                                bIsAuditSuccessful = dsConfiguration_f.AuditNetwork();
                            }
                            else if (bSaveConfigurationDetails())
                                bIsAuditSuccessful = dsConfiguration_f.AuditNetwork();
                            else
                                bIsAuditSuccessful = false;

                        }
                        else
                            bIsAuditSuccessful = false;
                        return bIsAuditSuccessful;
                    }
                // After a failed audit, the snapshots are compared without flushing panel edits
                // first. Only a difference triggers the flush and a new audit.
                case clsSharedProp.eAuditStatus.Failed:
                    {
                        string strDS1 = string.Empty, strDS2 = string.Empty;
                        strDS1 = dsConfigurationInitial_p.GetXml();
                        strDS2 = dsConfiguration_f.GetXml();
                        // When the data equals what was loaded and bIsSameAsInit_p is true, false
                        // is returned with no new audit, so the Failed state stays. Otherwise the
                        // details are flushed and audited without any change to the recorded
                        // state.
                        if (string.Compare(strDS2, strDS1) != 0)
                        {
                            if (bSaveConfigurationDetails())
                            {
                                bIsAuditSuccessful = dsConfiguration_f.AuditNetwork();
                                // Preset to Yes, so a passing audit in this branch saves through
                                // SaveAs straight away, with no prompt.
                                DialogResult drToAudit = DialogResult.Yes;

                                if (!bIsAuditSuccessful)
                                {
                                    eAuditStatus_p = clsSharedProp.eAuditStatus.Failed;
                                    if (string.Compare(strDS2, strDS1) != 0)
                                    {
                                        bIsSameAsInit_p = false;
                                    }
                                    else
                                    {
                                        bIsSameAsInit_p = true;
                                    }
                                    return bIsAuditSuccessful;
                                }
                                else
                                {
                                    eAuditStatus_p = clsSharedProp.eAuditStatus.Success;
                                    if (drToAudit == DialogResult.Yes)
                                    {
                                        vSaveFile((byte)clsSharedProp.eSaveType.SaveAs);
                                    }
                                }
                            }
                        }
                        else
                            if (bIsSameAsInit_p)
                            bIsAuditSuccessful = false;
                        else if (bSaveConfigurationDetails())
                            bIsAuditSuccessful = dsConfiguration_f.AuditNetwork();
                        else
                            bIsAuditSuccessful = false;
                        return bIsAuditSuccessful;
                    }
                default:
                    return false;
            }
        }


        /// <summary>
        /// Should ask the formclosing 
        /// </summary>
        /// <param name="_uc6820"></param>
        /// <param name="_fceFrmClosing"></param>
        /// <returns></returns>
        public bool bCloseAccount(uc6820 _uc6820, FormClosingEventArgs _fceFrmClosing)
        {
            // Returns true once the dialog has been handled, even if the user cancelled. The
            // cancel travels through the Cancel flag of the closing event args. Any exception is
            // logged and gives false.
            try
            {
                // A new configuration has no saved baseline to compare, so the save question is
                // always asked on close.
                if (this.Tag.ToString().Contains("IFP2K_NewConfig"))
                {
                    // If Save confirmation required
                    string strMessage = clsLang.strGetValue(clsLang.SKSS_SAVEFILECHANGESCONF);
                    strMessage = strMessage.Replace("%s", this.Text);
                    DialogResult drToClose = MessageBox.Show(strMessage, clsLang.strGetValue(clsLang.SKSS_SKSS),
                                                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    switch (drToClose)
                    {
                        case DialogResult.Yes:
                            // Storing the args in the field gives vSaveChanges access to them. The
                            // Cancel test right after reads whatever state the save left behind.
                            fceaFmrClosing_p = _fceFrmClosing;
                            vSaveChanges((byte)clsSharedProp.eSaveType.SaveAs);
                            // Listeners are told the form closed only when the close is still
                            // going ahead and a handler is attached. The message is the Tag text
                            // followed by "FormStateClosed".
                            if (!_fceFrmClosing.Cancel && PassWindow_p != null)
                            {
                                PassWindow_p(this.Tag + "FormStateClosed");
                            }
                            break;
                        // Declining to save closes without writing anything, but listeners are
                        // still notified unless another handler already cancelled.
                        case DialogResult.No:

                            if (!_fceFrmClosing.Cancel && PassWindow_p != null)
                            {
                                PassWindow_p(this.Tag + "FormStateClosed");
                            }
                            break;
                        case DialogResult.Cancel:
                            // Cancel keeps the form open and sends no notification.
                            _fceFrmClosing.Cancel = true;
                            break;
                        default:
                            break;
                    }
                }

                else if (this.Tag.ToString().Contains("IFP2K_ExistingConfig"))
                {
                    // An existing configuration is flushed first so the comparison sees the latest
                    // edits. If the flush fails, the method returns false without prompting and
                    // leaves Cancel unchanged.
                    if (bSaveConfigurationDetails())
                    {
                        string strDS1 = string.Empty, strDS2 = string.Empty;

                        strDS1 = dsConfigurationInitial_p.GetXml();
                        strDS2 = dsConfiguration_f.GetXml();

                        // The save question appears only when the current XML differs from the
                        // loaded XML. An unchanged configuration goes straight to the close
                        // notification.
                        if (string.Compare(strDS2, strDS1) != 0)
                        {
                            string strMessage = clsLang.strGetValue(clsLang.SKSS_SAVEFILECHANGESCONF);
                            strMessage = strMessage.Replace("%s", this.Text);
                            DialogResult drToClose = MessageBox.Show(strMessage, clsLang.strGetValue(clsLang.SKSS_SKSS),
                                                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            switch (drToClose)
                            {
                                case DialogResult.Yes:
                                    // As in the new-configuration path, the closing args are
                                    // stored first, so a failed save cancels the close.
                                    fceaFmrClosing_p = _fceFrmClosing;
                                    vSaveChanges((byte)clsSharedProp.eSaveType.SaveAs);
                                    if (!_fceFrmClosing.Cancel && PassWindow_p != null)
                                    {
                                        PassWindow_p(this.Tag + "FormStateClosed");
                                    }
                                    break;
                                case DialogResult.No:

                                    if (!_fceFrmClosing.Cancel && PassWindow_p != null)
                                    {
                                        PassWindow_p(this.Tag + "FormStateClosed");
                                    }
                                    break;
                                case DialogResult.Cancel:
                                    _fceFrmClosing.Cancel = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                            if (!_fceFrmClosing.Cancel && PassWindow_p != null)
                            {
                                // Reached for an unchanged existing configuration. It sends the
                                // same notification as the Yes and No paths, with no prompt.
                                PassWindow_p(this.Tag + "FormStateClosed");

                            }

                    }
                    else
                        return false;
                }
                // Also reached when the Tag names neither configuration kind. In that case nothing
                // is asked or notified and true is returned.
                return true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        /// <summary>
        /// Decrements the count of open forms
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm6820_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The static open-form counter on frmMain drops by one for each close, so the main
                // form's count follows the forms that are still open.
                frmMain.iNoOfForms_fs--;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Resizes the Splitter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void navigateBar_Resize(object sender, EventArgs e)
        {
            try
            {
                // Keeps the splitter at the navigation bar's width. The SplitterMoved handler
                // copies the value the other way, so the two stay in step from either side.
                splitContainer1.SplitterDistance = navigateBar.Width;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Resizes the navigation bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                // The bar takes the splitter's new position and the form is laid out again. Unlike
                // the other handlers, exceptions here are discarded without logging.
                navigateBar.Width = splitContainer1.SplitterDistance;
                vResizeForm();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resize the splitter to visible height
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            try
            {
                // The navigation bar fills the container's full height after each resize, and the
                // layout is redone for the new size.
                navigateBar.Height = splitContainer1.Height;
                vResizeForm();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Resize and navigate button Configuration Control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm6820_Load(object sender, EventArgs e)
        {
            try
            {
                // Clicks the network configuration button in code, so the form opens on that view.
                // The bar is then repainted.
                navigbtnNWConfig.PerformClick();
                navigateBar.Refresh();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Refreshes the navigation bar
        /// </summary>
        public void vRefreshNavigButton()
        {
            navigateBar.Refresh();
        }

        /// <summary>
        /// Make Configuration file visible
        /// </summary>
        /// <param name="e"></param>
        private void navigbtnNWConfig_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                // Leaving the mapping view saves the mapping tree first, so its edits are kept
                // before the panel is hidden.
                if (bMappingSel_p)
                {
                    vSaveMappingTree();
                }
                // Every panel is hidden first. At most one is shown again below, depending on the
                // selected node's Tag.
                pnlMapping1.Visible = false;
                pnlUserProfiles1.Visible = false;
                pnlDialerConfig1.Visible = false;
                pnlCompAccDetails.Visible = false;
                pnlNWConfig.Visible = false;
                pnlSiteConfig1.Visible = false;
                navigbtnUserProfile.RelatedControl.Visible = false;
                // The network tree gets back its context menu and input, which the dialer view
                // removes.
                mstvPanelNwConfig.ContextMenuStrip = cmNetwork;
                mstvPanelNwConfig.Enabled = true;
                // When the tree has no selection and no node is remembered, the first root node is
                // used. If the tree is empty, Nodes[0] throws, and the exception is caught and
                // logged.
                if ((mstvPanelNwConfig.SelectedNode == null) && (trNodeLastSelected_p == null))
                {
                    trNodeLastSelected_p = new TreeNode();
                    trNodeLastSelected_p = mstvPanelNwConfig.Nodes[0];
                }
                mstvPanelNwConfig.SelectedNode = trNodeLastSelected_p;
                if (mstvPanelNwConfig.SelectedNode != null)
                {
                    // Restores the phone-line tab that the dialer view switched away from, then
                    // clears the flag so this happens only once.
                    if (bIsPhoneLineLastSelected_p)
                    {
                        tabConfiguration.SelectedTab = tabPagePhoneLine;
                        bIsPhoneLineLastSelected_p = false;
                    }

                    // A node whose Tag contains "Panel" shows the network panel. A "Site" node
                    // shows the site panel only when iFlashVersion is 3 or higher. For example, a
                    // Site node with version 2 leaves every panel hidden.
                    if (mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Panel"))
                    {
                        pnlNWConfig.Visible = true;
                        pnlNWConfig.BringToFront();
                        pnlNWConfig.Dock = System.Windows.Forms.DockStyle.Fill;
                    }
                    else if ((objSharedProp_f.iFlashVersion >= 3) && mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Site"))
                    {
                        // The site panel gets the defaults object, this control and the selected
                        // site ID before it is shown.
                        pnlSiteConfig1.vSetConfigObject(objdsConfigDefaults_f, this, byteSelSiteID_p);
                        pnlSiteConfig1.Visible = true;
                        pnlSiteConfig1.BringToFront();
                        pnlSiteConfig1.Dock = System.Windows.Forms.DockStyle.Fill;
                    }
                }
                EventArgs eva = new EventArgs();
                // The configuration screen is laid out again for the panel just shown.
                vResizeConfigurationScreen(eva);
                bMappingSel_p = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Make Mapping page visible
        /// </summary>
        /// <param name="e"></param>
        private void navigbtnMapping_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                // Defaults are filled once per shared-property object. The mapping view also
                // builds the alternate zone auxiliary names for the selected panel.
                if (!objSharedProp_f.bDefaultsInitialized)
                {
                    objdsConfigDefaults_f.Fill_Values();
                    objdsConfigDefaults_f.CreateAltZoneAuxNames(byteSelPanelID_p);
                    objSharedProp_f.bDefaultsInitialized = true;
                }
                // bMappingSel_p marks the mapping view as active so the next view saves the tree.
                // bMTVLoaded_p stays false until vPopulateMappingTree finishes.
                bMappingSel_p = true;
                bMTVLoaded_p = false;
                if (!objSharedProp_f.bMappingInitialization)
                {
                    objSharedProp_f.bMappingInitialization = true;
                }
                if (pnlMapping1 != null)
                {
                    // The first visit hands the panel its configuration objects. Later visits only
                    // rebind it to the defaults before the table is filled again.
                    if (!pnlMapping1.bIsInitialized_f)
                    {
                        pnlMapping1.vSetConfig(objdsConfigDefaults_f, this);
                    }
                    else
                    {
                        pnlMapping1.vInitConfig(objdsConfigDefaults_f);
                    }
                    pnlMapping1.populateMappingTable();
                    pnlMapping1.Visible = true;
                    pnlMapping1.BringToFront();
                    pnlMapping1.Dock = System.Windows.Forms.DockStyle.Fill;
                    navigbtnMapping.RelatedControl.Visible = true;
                    pnlNWConfig.Visible = false;
                    pnlUserProfiles1.Visible = false;
                    pnlDialerConfig1.Visible = false;
                    pnlCompAccDetails.Visible = false;
                    pnlSiteConfig1.Visible = false;

                    // The tree is rebuilt before bNWStrutChanged_f is cleared, because the rebuild
                    // reads that flag to decide whether to repopulate the mapping list.
                    vPopulateMappingTree();
                    bNWStrutChanged_f = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Make User Profile page visible
        /// </summary>
        /// <param name="e"></param>
        private void navigbtnUserProfile_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                // User profiles need the default values but not the zone names, so only
                // Fill_Values runs here, and only once.
                if (!objSharedProp_f.bDefaultsInitialized)
                {
                    objdsConfigDefaults_f.Fill_Values();
                    objSharedProp_f.bDefaultsInitialized = true;
                }
                if (bMappingSel_p)
                {
                    vSaveMappingTree();
                }
                if (pnlUserProfiles1 != null)
                {
                    // On the first visit, the first profile node is selected and painted as
                    // highlighted before the panel is configured. An empty tree makes Nodes[0]
                    // throw, which is caught and logged.
                    if (!pnlUserProfiles1.bIsInitialized_f)
                    {
                        //Set the FIRST NODE SELECTED initially
                        tvUserProfile.SelectedNode = tvUserProfile.Nodes[0];
                        tvUserProfile.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                        tvUserProfile.Focus();
                        pnlUserProfiles1.vSetConfigObject(this);
                    }
                }
                pnlNWConfig.Visible = false;
                pnlMapping1.Visible = false;
                pnlDialerConfig1.Visible = false;
                pnlCompAccDetails.Visible = false;
                pnlSiteConfig1.Visible = false;
                navigbtnUserProfile.RelatedControl.Visible = true;
                // The profile panel is always shown, even when the null check above skipped its
                // setup.
                pnlUserProfiles1.Visible = true;
                pnlUserProfiles1.BringToFront();
                pnlUserProfiles1.Dock = System.Windows.Forms.DockStyle.Fill;

                // An initialized panel is rebound before it is filled. It is populated with the
                // profile node that tvUserProfile_AfterSelect last stored in byteSelUPNode_p.
                if (pnlUserProfiles1.bIsInitialized_f)
                {
                    pnlUserProfiles1.vInitConfigObject();
                }
                pnlUserProfiles1.vPopulateUserProfile(byteSelUPNode_p);
                bMappingSel_p = false;

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Make Dialer page visible
        /// </summary>
        /// <param name="e"></param>
        private void navigbtnDialer_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                if (!objSharedProp_f.bDefaultsInitialized)
                {
                    objdsConfigDefaults_f.Fill_Values();
                    objSharedProp_f.bDefaultsInitialized = true;
                }
                if (bMappingSel_p)
                {
                    vSaveMappingTree();
                }
                pnlNWConfig.Visible = false;
                pnlMapping1.Visible = false;
                pnlUserProfiles1.Visible = false;
                pnlCompAccDetails.Visible = false;
                pnlSiteConfig1.Visible = false;
                // The dialer view locks the network tree: its menu and selection are removed, it
                // is fully expanded and input is disabled. The network configuration view turns it
                // back on.
                mstvPanelNwConfig.ContextMenuStrip = null;
                mstvPanelNwConfig.ClearSelectedNodes();
                mstvPanelNwConfig.ExpandAll();
                mstvPanelNwConfig.Enabled = false;
                if (!objSharedProp_f.bDialerInitialization)
                {
                    objSharedProp_f.bDialerInitialization = true;
                }
                if (pnlDialerConfig1 != null)
                {
                    if (!pnlDialerConfig1.bIsInitialized_f)
                    {
                        // The first visit configures the dialer panel. Later visits rebind it to
                        // the defaults. Either way it is then filled for the selected panel.
                        pnlDialerConfig1.vSetConfigObject(objdsConfigDefaults_f, this);
                    }
                    else
                    {
                        pnlDialerConfig1.vInitConfig(objdsConfigDefaults_f);
                    }
                    pnlDialerConfig1.vPopulateValues(byteSelPanelID_p);
                    pnlDialerConfig1.Visible = true;
                    pnlDialerConfig1.BringToFront();
                    pnlDialerConfig1.Dock = System.Windows.Forms.DockStyle.Fill;
                }
                // If the phone-line tab is open, it is swapped for the Ethernet tab and
                // remembered, so the network configuration view can bring it back.
                if ((tabConfiguration.SelectedTab.Name.Equals("tabPagePhoneLine")))
                {
                    bIsPhoneLineLastSelected_p = true;
                    tabConfiguration.SelectedTab = tabPageEthernet;
                }
                bMappingSel_p = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Make ComputerAccessDetails page visible
        /// </summary>
        /// <param name="e"></param>
        private void navigbtnCompDetails_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                if (!objSharedProp_f.bDefaultsInitialized)
                {
                    objdsConfigDefaults_f.Fill_Values();
                    objSharedProp_f.bDefaultsInitialized = true;
                }
                if (bMappingSel_p)
                {
                    vSaveMappingTree();
                }
                pnlNWConfig.Visible = false;
                // The one-time computer-access flag is set the first time this view is shown.
                if (!objSharedProp_f.bComputerAccessInitialization)
                {
                    objSharedProp_f.bComputerAccessInitialization = true;
                }
                pnlMapping1.Visible = false;
                pnlUserProfiles1.Visible = false;
                pnlDialerConfig1.Visible = false;
                pnlSiteConfig1.Visible = false;
                // The grid's binding source is pointed at the live configuration dataset, so edits
                // go straight into the data that the close comparison reads.
                pnlCompAccDetails.networkComputerBindingSource.DataSource = dsConfiguration_f;
                // Mono drops the designer's member while the source is still the DsConfig type.
                pnlCompAccDetails.networkComputerBindingSource.DataMember = "NetworkComputer";
                pnlCompAccDetails.Visible = true;
                pnlCompAccDetails.Dock = System.Windows.Forms.DockStyle.Fill;
                pnlCompAccDetails.BringToFront();
                bMappingSel_p = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Save Configuration data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabConfiguration_Deselected(object sender, TabControlEventArgs e)
        {
            try
            {
                CancelEventArgs cea = new CancelEventArgs();
                // The name of the tab being left decides what is saved. This switch uses literal
                // tab names, while the Selected handler uses the clsSharedProp constants.
                switch (e.TabPage.Name)
                {
                    case "tabPageCustomerInfo":
                        {
                            // Leaving the customer information tab saves nothing. It only makes
                            // sure the defaults are filled and tied to the configuration before
                            // the zone names are built.
                            if (!objSharedProp_f.bDefaultsInitialized)
                            {
                                objdsConfigDefaults_f.Fill_Values();
                                // The defaults object is pointed at the configuration before the
                                // zone names are built, because they are built for the selected
                                // panel.
                                objdsConfigDefaults_f.dsConfiguration = dsConfiguration_f;
                                objdsConfigDefaults_f.CreateAltZoneAuxNames(byteSelPanelID_p);
                                objSharedProp_f.bDefaultsInitialized = true;
                            }
                        }
                        break;
                    case "tabPageGP":
                        {
                            if (!objSharedProp_f.bDefaultsInitialized)
                            {
                                objdsConfigDefaults_f.dsConfiguration = dsConfiguration_f;
                                objdsConfigDefaults_f.CreateAltZoneAuxNames(byteSelPanelID_p);
                                objSharedProp_f.bDefaultsInitialized = true;
                            }
                            // Leaving general parameters saves the system data, then the auto-test
                            // time, then the start time.
                            pnlGeneralParams1.vSaveSystemDataDetails();
                            pnlGeneralParams1.vSaveAutoTestTime();
                            pnlGeneralParams1.vSaveStartTime();
                        }
                        break;

                    case "tabPagePhoneLine":
                        {
                            // Each of the remaining tabs saves only its own details when it is
                            // left. Tabs not listed save nothing here.
                            pnlPhoneLine1.vSavePhoneLineTab();
                        }
                        break;
                    case "tabPageOPPattern":
                        {
                            pnlOutputPattern1.vSaveCustomCadenceDetails();
                        }
                        break;
                    case "tabPageEthernet":
                        {
                            SaveEthernetDetails();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            finally
            {
                // The defaults object is pointed at the current configuration again on every exit,
                // including after a logged exception.
                objdsConfigDefaults_f.dsConfiguration = dsConfiguration_f;
            }
        }

        /// <summary> 
        /// Validates/Loads Data of selected Tabpage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabConfiguration_Selected(object sender, TabControlEventArgs e)
        {
            try
            {
                EventArgs ea = new EventArgs();
                // Pending row changes are committed so every row is Unchanged before the new tab
                // reads the data. This is skipped while the dataset is not yet initialized.
                if (dsConfiguration_f.IsInitialized)
                {
                    dsConfiguration_f.AcceptChanges();
                }
                // Most tabs follow one pattern: the first visit configures the panel, later visits
                // rebind it to the defaults, and both end by populating it for byteSelPanelID_p.
                // Customer information and templates have no rebind step. General parameters also
                // receive the flash version.
                switch (e.TabPage.Name)
                {
                    case clsSharedProp.strTabPageCustomerInfo:
                        {
                            if (pnlCustomerInfo1 != null)
                            {
                                if (!pnlCustomerInfo1.bIsInitialized_f)
                                {
                                    pnlCustomerInfo1.vSetConfigObject(this);
                                }
                                pnlCustomerInfo1.vPopulateValues(byteSelPanelID_p);
                            }
                        }
                        break;
                    case clsSharedProp.strTabPageGP:
                        {
                            if (pnlGeneralParams1 != null)
                            {
                                if (!pnlGeneralParams1.bIsInitialized_f)
                                {
                                    pnlGeneralParams1.vSetConfigObject(objdsConfigDefaults_f, this);
                                }
                                else
                                {
                                    pnlGeneralParams1.vInitObject(objdsConfigDefaults_f);
                                }
                                pnlGeneralParams1.vPopulateValues(byteSelPanelID_p, objSharedProp_f.iFlashVersion);
                            }
                        }
                        break;
                    case clsSharedProp.strTabPagePL:
                        {
                            if (pnlPhoneLine1 != null)
                            {
                                if (!pnlPhoneLine1.bIsInitialized_f)
                                {
                                    pnlPhoneLine1.vSetConfigObject(objdsConfigDefaults_f, this);
                                }
                                else
                                {
                                    pnlPhoneLine1.vInitObject(objdsConfigDefaults_f);
                                }
                                pnlPhoneLine1.vPopulateValues(byteSelPanelID_p);
                            }
                        }
                        break;
                    case clsSharedProp.strTabPageSystem:
                        {
                            if (pnlSystem1 != null)
                            {
                                if (!pnlSystem1.bIsInitialized_f)
                                {
                                    pnlSystem1.vSetConfigObject(objdsConfigDefaults_f, this);
                                }
                                else
                                {
                                    pnlSystem1.vInitObject(objdsConfigDefaults_f);
                                }
                                pnlSystem1.vPopulateSystemModuleList(byteSelPanelID_p);
                            }
                        }
                        break;
                    case clsSharedProp.strTabPageIPZones:
                        {
                            if (pnlInputZones1 != null)
                            {
                                if (!pnlInputZones1.bIsInitialized_f)
                                {
                                    pnlInputZones1.vSetConfigObject(objdsConfigDefaults_f, this);
                                }
                                else
                                {
                                    pnlInputZones1.vInitObject(objdsConfigDefaults_f);
                                }
                                pnlInputZones1.vPopulateZonesList(byteSelPanelID_p);
                            }
                        }
                        break;
                    case clsSharedProp.strTabPageOPGrps:
                        {
                            if (pnlOutputGroups1 != null)
                            {
                                if (!pnlOutputGroups1.bIsInitialized_f)
                                {
                                    pnlOutputGroups1.vSetConfigObject(objdsConfigDefaults_f, this);
                                }
                                else
                                {
                                    pnlOutputGroups1.vInitObject(objdsConfigDefaults_f);
                                }
                                pnlOutputGroups1.vPopulateGroupsList(byteSelPanelID_p);
                            }
                        }
                        break;
                    case clsSharedProp.strTabPageOPPattern:
                        {
                            if (pnlOutputPattern1 != null)
                            {
                                if (!pnlOutputPattern1.bIsInitialized_f)
                                {
                                    pnlOutputPattern1.vSetConfigObject(objdsConfigDefaults_f, this);
                                }
                                else
                                {
                                    pnlOutputPattern1.vInitObject(objdsConfigDefaults_f);
                                }
                                pnlOutputPattern1.vPopulateValues(byteSelPanelID_p);
                            }
                        }
                        break;
                    case clsSharedProp.strTabPageVoice:
                        {
                            if (pnlVoice1 != null)
                            {
                                if (!pnlVoice1.bIsInitialized_f)
                                {
                                    pnlVoice1.vSetConfigObject(objdsConfigDefaults_f, this);
                                }
                                else
                                {
                                    pnlVoice1.vInitObject(objdsConfigDefaults_f);
                                }
                                pnlVoice1.vPopulateValues(byteSelPanelID_p);
                            }
                        }
                        break;
                    case clsSharedProp.strTabPageTemplates:
                        {
                            if (pnlTemplates1 != null)
                            {
                                if (!pnlTemplates1.bIsInitialized_f)
                                {
                                    pnlTemplates1.vSetConfigObject(this);
                                }
                                pnlTemplates1.vPopulateValues(byteSelPanelID_p);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Before Selecting Reset the back color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvUserProfile_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // bDataLoading_f stays false while the selection changes. It becomes true only after
            // AfterSelect has filled the profile, so an exception there leaves it false.
            bDataLoading_f = false;
            try
            {
                if (tvUserProfile.SelectedNode != null)
                {
                    // The previous node is painted back to normal, because its highlight was set
                    // by hand rather than by the tree.
                    tvUserProfile.SelectedNode.BackColor = System.Drawing.SystemColors.Window;
                    tvUserProfile.SelectedNode.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// After Selecting the back color is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvUserProfile_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The node's Tag is converted to a byte. A Tag of "3" gives 3, a null Tag gives 0,
                // and text that is not a number or is over 255 throws, which is caught and logged.
                byteSelUPNode_p = Convert.ToByte(e.Node.Tag);
                if (pnlUserProfiles1 != null)
                {
                    pnlUserProfiles1.vPopulateUserProfile(byteSelUPNode_p);
                }
                bDataLoading_f = true;
                // The highlight is painted by hand so the selected profile stays visible even when
                // the tree loses focus.
                tvUserProfile.SelectedNode.BackColor = System.Drawing.SystemColors.Highlight;
                tvUserProfile.SelectedNode.ForeColor = System.Drawing.SystemColors.HighlightText;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Mouse click select the appropriate node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvUserProfile_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Setting SelectedNode in code raises BeforeSelect and AfterSelect, so a click
                // goes through the same recolour and populate steps as keyboard selection.
                tvUserProfile.ContextMenuStrip = null;
                tvUserProfile.SelectedNode = e.Node;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// To populate Panel Number, Slave No, Shell No in the tree view
        /// </summary>
        private void vPopulateMappingTree()
        {
            try
            {
                //To refresh the tree view for Mapping, If Network Strutures are added or removed
                tvMapping.Nodes.Clear();
                // The mapping tree is rebuilt from the network tree each time, so panels, slaves
                // and shells added or removed there show up in it.
                TreeNode trTempNode, trNode;
                foreach (TreeNode trInitNode in mstvPanelNwConfig.Nodes)
                {

                    // Clone copies the node with all its children, so the colour and check changes
                    // below affect only the mapping tree and leave the network tree as it was.
                    trTempNode = (TreeNode)trInitNode.Clone();
                    trTempNode.BackColor = Color.White;
                    trTempNode.ForeColor = Color.Black;
                    tvMapping.Nodes.Add(trTempNode);     // To Add PANEL node

                    // The check state is looked up by the node's Tag text. A missing key gives
                    // null, which Convert.ToBoolean turns into false, so unknown nodes appear
                    // unchecked.
                    trTempNode.Checked = Convert.ToBoolean(htTreeCheckState_p[trTempNode.Tag.ToString()]);  // Check the Panel Node
                    foreach (TreeNode Slavenode in trTempNode.Nodes)   // TO Add SLAVE Node
                    {
                        // The slave and shell nodes are children of the clone, so changing them
                        // edits the copy, not the original network nodes.
                        trNode = Slavenode;
                        trNode.BackColor = Color.White;
                        trNode.ForeColor = Color.Black;
                        trNode.Checked = Convert.ToBoolean(htTreeCheckState_p[trNode.Tag.ToString()]); // Check the Slave Node
                        foreach (TreeNode shellNode in trNode.Nodes)   //End of SHELL Node
                        {
                            shellNode.BackColor = Color.White;
                            shellNode.ForeColor = Color.Black;
                            shellNode.Checked = Convert.ToBoolean(htTreeCheckState_p[shellNode.Tag.ToString()]); // Check the Shell node
                        }
                    }
                }
                // The tree is expanded and then marked as loaded, so any code that checks
                // bMTVLoaded_p sees true only after every node is in place.
                tvMapping.ExpandAll();
                bMTVLoaded_p = true;
                if (bNWStrutChanged_f)
                {
                    // If NW structure is changed then the recipients list has to be emptied, Since condition is given so 
                    // that without changing NW config entire recipient's list will not be cleared
                    pnlMapping1.vPopulateMappingList();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
