/*
 * Runs a six-step wizard by keeping one screen index and showing one user control at a time in the
 * content panel. Next and Back close every open help window, detach the screen for the old index,
 * step the index by one, then attach the screen for the new index. Entering a screen, by Next or
 * by Back, first runs the commit of the screen before it, then seeds the new screen from that
 * screen. The screens get the wizard itself and can set Next and Finish through its public
 * methods. Finish and Cancel both ask Yes or No before closing with OK or Cancel.
 */
using System;
using System.Windows.Forms;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using SyreLix.Lang;
using SyreLix.Dal.v5.Schemas;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Mapping wizard: maps an input zone to output groups, then system events to output groups
    /// with their characteristics. The screens edit PanelManager.tempPanel, a copy of the current
    /// configuration taken when the wizard opens; the caller copies it back when the wizard returns
    /// OK, so Cancel leaves the configuration unchanged.
    /// </summary>
    public partial class frmMappingWizard : Form
    {
        /// <summary>
        /// Window sizes: most screens use the default size, the intro keeps the width at the
        /// reduced height, and the characteristics screen widens to I_INCWIDTH with its height set
        /// directly.
        /// </summary>
        const int I_DEFWIDTH = 665;
        const int I_DEFHEIGHT = 597;
        const int I_INCWIDTH = 805;

        const int I_REDHEIGHT_2 = 375;

        /// <summary>
        /// Screen indices run from 1 to 6 in display order. Next and Back only add or subtract one,
        /// so the values must stay consecutive.
        /// </summary>
        const int I_ZONES = 1;
        const int I_GRPS = 2;
        const int I_SYS_INTRO = 3;
        const int I_SYS_EVENTS = 4;
        const int I_SYS_GRPS = 5;
        const int I_SEVENTS_CH = 6;

        /// <summary>
        /// The wizard opens on the zone screen.
        /// </summary>
        int iCurrScreenIndex_p = I_ZONES;
        /// <summary>
        /// Held by reference; the characteristics screens read their look-up lists from it.
        /// </summary>
        public dsConfigDefaults dsMappingDefaults_f;

        /// <summary>
        /// Each screen is built once and reused. Leaving a screen only detaches and hides it, so
        /// its state survives moving back and forth.
        /// </summary>
        private ucMappingWizardZones ucMappingZones_p;
        private ucMappingWizardGroups ucMappingGroups_p;
        private ucMappingWizardSystemIntro ucMappingSystemIntro_p;
        private ucMappingWizardSystemZones ucMappingSystemZones_p;
        private ucMappingWizardSystemGrps ucMappingSystemGrps_p;
        private ucMappingWizardSystemCharacteristics ucMappingSystemCh_p;

        /// <summary>
        /// The configuration copy and the defaults are set before vAddControls, because that call
        /// builds and initialises the first screen.
        /// </summary>
        public frmMappingWizard(dsConfigDefaults _dsTempDefaults)
        {
            InitializeComponent();
            // The screens work on tempPanel, so edits reach the configuration only through the
            // caller's copy on OK.
            PanelManager.tempPanel.Update(PanelManager.currentPanel);
            dsMappingDefaults_f = _dsTempDefaults;
            vSetUIText();
            vAddControls();
        }

        /// <summary>
        /// If any lookup throws, the exception is logged and the remaining labels keep their
        /// designer text.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_MAPPINGWIZARD);
                btnBack.Text = clsLang.strGetValue(clsLang.SKSS_BACKBTN);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
                btnNext.Text = clsLang.strGetValue(clsLang.SKSS_NEXTBTN);
                btnFinish.Text = clsLang.strGetValue(clsLang.SKSS_FINISH);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Shows the screen for iCurrScreenIndex_p. Each case sets the window size and title, adds
        /// the control and runs its one-time initialisation, then sets the buttons.
        /// </summary>
        private void vAddControls()
        {
            // The null checks mean all six screens are created on the first call, from the
            // constructor; later calls reuse them.
            if (ucMappingZones_p == null)
            {
                ucMappingZones_p = new ucMappingWizardZones(this);
            }

            if (ucMappingGroups_p == null)
            {
                ucMappingGroups_p = new ucMappingWizardGroups(this);
            }

            if (ucMappingSystemIntro_p == null)
            {
                ucMappingSystemIntro_p = new ucMappingWizardSystemIntro();
            }

            if (ucMappingSystemZones_p == null)
            {
                ucMappingSystemZones_p = new ucMappingWizardSystemZones(this);
            }

            if (ucMappingSystemGrps_p == null)
            {
                ucMappingSystemGrps_p = new ucMappingWizardSystemGrps(this);
            }

            if (ucMappingSystemCh_p == null)
            {
                ucMappingSystemCh_p = new ucMappingWizardSystemCharacteristics(this);
            }

            // An exception in any case is logged and the wizard stays on whatever part of the
            // screen was already shown.
            try
            {
                switch (iCurrScreenIndex_p)
                {
                    case I_ZONES:
                        Width = I_DEFWIDTH;
                        Height = I_DEFHEIGHT;
                        ucMappingZones_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWSELIPZONE);
                        pnlContents.Controls.Add(ucMappingZones_p);
                        // The zones screen's flag is never cleared here, so its selection is kept
                        // when the user comes back to it.
                        if (ucMappingZones_p.bInitialized_f == false)
                        {
                            ucMappingZones_p.vInitializeZonesScreen();
                        }
                        ucMappingZones_p.Show();
                        ucMappingZones_p.vShowHelpDialogs();
                        Activate();
                        // The zones screen sets Next and Finish from its own selection. The first
                        // screen has nothing to go back to.
                        ucMappingZones_p.vEnableDisableWizardButtons();
                        btnBack.Enabled = false;
                        break;
                    case I_GRPS:
                        // Commits the zone chosen on the previous screen. This also runs when Back
                        // returns here from the system intro.
                        ucMappingZones_p.vAddZoneToMapping();

                        Width = I_DEFWIDTH;
                        Height = I_DEFHEIGHT;
                        ucMappingGroups_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWMAPGRPTOZONE);
                        pnlContents.Controls.Add(ucMappingGroups_p);

                        if (ucMappingGroups_p.bInitialized_f == false)
                        {
                            // Seeds the groups screen from the zone selection. It runs on every
                            // entry, because vRemoveControls clears the flag when the screen is
                            // left.
                            ucMappingGroups_p.vInitializeGrpsScreen(ucMappingZones_p.byteGetPanelID(), ucMappingZones_p.iGetZoneID(),
                                ucMappingZones_p.iGetOutputGrpID(), ucMappingZones_p.strGetPanelName(), ucMappingZones_p.strGetZoneName());
                        }
                        // Runs on every entry, whether or not the screen was initialised this
                        // time.
                        ucMappingGroups_p.vReInitializeUI();
                        ucMappingGroups_p.Show();
                        ucMappingGroups_p.vShowHelpDialogs();
                        btnBack.Enabled = true;
                        break;
                    case I_SYS_INTRO:
                        // Commits the group mapping of the previous screen, also when Back returns
                        // here from the system events screen.
                        ucMappingGroups_p.vMapGroupsToZone();
                        Width = I_DEFWIDTH;
                        Height = I_REDHEIGHT_2;
                        ucMappingSystemIntro_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWSEVENTMAPPING);
                        pnlContents.Controls.Add(ucMappingSystemIntro_p);
                        ucMappingSystemIntro_p.Show();
                        // The intro screen does not set the buttons itself, so Next and Finish are
                        // enabled here. Back stays enabled from the groups screen.
                        btnNext.Enabled = true;
                        btnFinish.Enabled = true;
                        break;
                    case I_SYS_EVENTS:
                        Width = I_DEFWIDTH;
                        Height = I_DEFHEIGHT;
                        ucMappingSystemZones_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWSEVENTS);
                        pnlContents.Controls.Add(ucMappingSystemZones_p);

                        if (ucMappingSystemZones_p.bInitialized_f == false)
                        {
                            ucMappingSystemZones_p.vInitializeZonesScreen();
                        }
                        ucMappingSystemZones_p.Show();
                        ucMappingSystemZones_p.vShowHelpDialogs();
                        // Like the zones screen, the system events screen sets Next and Finish
                        // from its own selection.
                        ucMappingSystemZones_p.vEnableDisableWizardButtons();
                        break;
                    case I_SYS_GRPS:
                        // Commits the system event selection. This also runs when Back returns
                        // here from the characteristics screen.
                        ucMappingSystemZones_p.vAddZoneToMapping();

                        Width = I_DEFWIDTH;
                        Height = I_DEFHEIGHT;
                        ucMappingSystemGrps_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWMAPGRPSTOSEVENTS);
                        pnlContents.Controls.Add(ucMappingSystemGrps_p);
                        if (ucMappingSystemGrps_p.bInitialized_f == false)
                        {
                            ucMappingSystemGrps_p.vInitializeGrpsScreen(ucMappingSystemZones_p.byteGetPanelID(), ucMappingSystemZones_p.iGetZoneID(),
                                ucMappingSystemZones_p.iGetOutputGrpID(), ucMappingSystemZones_p.strGetPanelName(), ucMappingSystemZones_p.strGetZoneName());
                        }
                        ucMappingSystemGrps_p.vReInitializeUI();
                        ucMappingSystemGrps_p.Show();
                        ucMappingSystemGrps_p.vShowHelpDialogs();
                        // Clearing this flag makes the characteristics screen rebuild on its next
                        // entry, so it always reflects the groups just chosen.
                        ucMappingSystemCh_p.bInitialized_f = false;
                        btnNext.Enabled = true;
                        break;
                    case I_SEVENTS_CH:
                        // Commits the system group mapping before the characteristics screen is
                        // built, so that screen sees it.
                        ucMappingSystemGrps_p.vMapGroupsToZone();
                        Width = I_INCWIDTH;
                        Height = 547;
                        ucMappingSystemCh_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWSYSEVTSET);
                        pnlContents.Controls.Add(ucMappingSystemCh_p);
                        if (ucMappingSystemCh_p.bInitialized_f == false)
                        {
                            // The output group ID comes from the system events screen, not from
                            // the groups screen.
                            ucMappingSystemCh_p.vInitializeUI(ucMappingSystemZones_p.iGetOutputGrpID());
                        }
                        ucMappingSystemCh_p.Show();
                        ucMappingSystemCh_p.vShowHelpDialogs();
                        // The characteristics screen is the last one: only Back and Finish are left.
                        btnNext.Enabled = false;
                        btnFinish.Enabled = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Hides and detaches the current screen before the index changes.
        /// </summary>
        private void vRemoveControls()
        {
            try
            {
                switch (iCurrScreenIndex_p)
                {
                    case I_ZONES:
                        pnlContents.Controls.Remove(ucMappingZones_p);
                        ucMappingZones_p.Hide();
                        break;
                    case I_GRPS:
                        // Clearing the flag makes the groups screen reinitialise from the zones
                        // screen on its next entry.
                        ucMappingGroups_p.bInitialized_f = false;
                        pnlContents.Controls.Remove(ucMappingGroups_p);
                        ucMappingGroups_p.Hide();
                        break;
                    case I_SYS_INTRO:
                        pnlContents.Controls.Remove(ucMappingSystemIntro_p);
                        ucMappingSystemIntro_p.Hide();
                        break;
                    case I_SYS_EVENTS:
                        pnlContents.Controls.Remove(ucMappingSystemZones_p);
                        ucMappingSystemZones_p.Hide();
                        break;
                    case I_SYS_GRPS:
                        // Same reset as the groups screen, so the system groups screen
                        // reinitialises from the system events screen on its next entry.
                        ucMappingSystemGrps_p.bInitialized_f = false;
                        pnlContents.Controls.Remove(ucMappingSystemGrps_p);
                        ucMappingSystemGrps_p.Hide();
                        break;
                    case I_SEVENTS_CH:
                        pnlContents.Controls.Remove(ucMappingSystemCh_p);
                        ucMappingSystemCh_p.Hide();
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Called by the screens, which hold the wizard, to set Next from their own state.
        /// </summary>
        public void vEnableNextButton(bool _bEnable)
        {
            try
            {
                btnNext.Enabled = _bEnable;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Called by the screens to set Finish from their own state.
        /// </summary>
        public void vEnableFinishButton(bool _bEnable)
        {
            try
            {
                btnFinish.Enabled = _bEnable;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Closes the help windows of the five screens that have them. The intro screen has no call
        /// here.
        /// </summary>
        private void vCloseHelpDialogs()
        {
            ucMappingZones_p.vCloseHelpDialogs();
            ucMappingGroups_p.vCloseHelpDialogs();
            ucMappingSystemZones_p.vCloseHelpDialogs();
            ucMappingSystemGrps_p.vCloseHelpDialogs();
            ucMappingSystemCh_p.vCloseHelpDialogs();
        }

        /// <summary>
        /// The order matters: vRemoveControls switches on the old index, so the index must change
        /// after it and before vAddControls. Next is disabled on the last screen, so the index does
        /// not pass I_SEVENTS_CH.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            vCloseHelpDialogs();
            vRemoveControls();
            iCurrScreenIndex_p++;
            vAddControls();
        }

        /// <summary>
        /// Back is disabled on the first screen, and the index is only decremented here. Going
        /// back does not undo anything a later screen already committed.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // The help windows are closed before the switch, so they do not stay open beside a
            // screen that is no longer shown.
            vCloseHelpDialogs();
            vRemoveControls();
            iCurrScreenIndex_p--;
            vAddControls();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            vCloseHelpDialogs();
            // Answering No returns with the help windows closed and the wizard still on the same
            // screen.
            DialogResult msgResult = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_FINISHMAPCONF),
                clsLang.strGetValue(clsLang.SKSS_FINISHMAPPING), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (msgResult != DialogResult.Yes)
            {
                return;
            }
            // The work of the current screen is committed first, because most screens commit only
            // when Next moves past them.
            switch (iCurrScreenIndex_p)
            {
                // Screens not listed here get no extra call before the dialog closes.
                case I_ZONES:
                    ucMappingZones_p.vAddZoneToMapping();
                    break;
                case I_GRPS:
                    ucMappingGroups_p.vMapGroupsToZone();
                    break;
                case I_SYS_GRPS:
                    ucMappingSystemGrps_p.vMapGroupsToZone();
                    break;
            }
            // Setting OK before Close is what tells the caller to copy tempPanel back.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            vCloseHelpDialogs();
            // Answering No keeps the wizard open on the same screen, with its help windows closed.
            DialogResult msgResult = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_CANCELMAPCONF),
                clsLang.strGetValue(clsLang.SKSS_CANCELMAPPING), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (msgResult == DialogResult.Yes)
            {
                // Only tempPanel was edited, so returning Cancel discards those changes.
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
    }
}
