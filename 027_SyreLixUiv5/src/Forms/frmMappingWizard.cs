/*
 * A wizard dialog that shows one step at a time inside pnlContents, picked by iCurrScreenIndex_p.
 * The Next and Back handlers first call vRemoveControls to detach the current step's control, then
 * change the index, then call vAddControls to mount the control for the new index and resize and
 * retitle the form. Step controls are created once and reused, and most of them share the form's
 * copy of the config dataset and receive the form itself. Entering some steps commits what the
 * previous step collected. Two loops, after zone events and after system events, can send the user
 * back to an earlier step for another mapping.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Ui.v5.UserControls;
using SyreLix.Utility;
using SyreLix.Lang;
using SyreLix.Dal.v5.Schemas;
using BrasaNo;

namespace SyreLix.Ui.v5.Forms
{
    public partial class frmMappingWizard : Form
    {
        /// <summary>
        /// Form sizes in pixels: 665x597 for most steps, 805 wide (with height 547) for the
        /// defaults and system characteristics steps, and a height of 375 for the short text-only
        /// steps.
        /// </summary>
        const int I_DEFWIDTH = 665;
        const int I_DEFHEIGHT = 597;
        const int I_INCWIDTH = 805;

        const int I_REDHEIGHT_1 = 447;
        const int I_REDHEIGHT_2 = 375;

        /// <summary>
        /// Step numbers. Next and Back add or subtract 1, so the numeric order here is the order
        /// the user walks through. For example, Back from I_SYS_INTRO (7) lands on I_ZEVENTS_END
        /// (6).
        /// </summary>
        const int I_INTRO = 1;
        const int I_ZONES = 2;
        const int I_GRPS = 3;
        const int I_ZEVENTS = 4;
        const int I_DEFAULT = 5;
        const int I_ZEVENTS_END = 6;
        const int I_SYS_INTRO = 7;
        const int I_SYS_EVENTS = 8;
        const int I_SYS_GRPS = 9;
        const int I_SEVENTS_CH = 10;
        const int I_SEVENTS_END = 11;
        const int I_CONGRATS = 12;
        
        /// <summary>
        /// Starts at I_INTRO, so the vAddControls call in the constructor mounts the intro step.
        /// </summary>
        int iCurrScreenIndex_p=I_INTRO;
        /// <summary>
        /// Step controls edit this dataset. It is a DataSet.Copy of the constructor argument, so
        /// the caller's own dataset stays unchanged whether the user finishes or cancels.
        /// </summary>
        public DsConfig dsMappingConfig_f;
        /// <summary>
        /// Not copied: the defaults step receives the caller's own instance.
        /// </summary>
        public dsConfigDefaults dsMappingDefaults_f;
        
        /// <summary>
        /// One control per step. Each is built once and kept, so whatever was entered on a step
        /// survives going Back and Next, unless its bInitialized_f flag is cleared.
        /// </summary>
        private ucMappingWizardIntro ucMappingWizard_p;
        private ucMappingWizardZones ucMappingZones_p;
        private ucMappingWizardGroups ucMappingGroups_p;
        private ucMappingWizardZoneEvents ucMappingZoneEvents_p;
        private ucMappingWizardDefaults ucMappingDefaults_p;
        private ucMappingWizardZoneEventsFinal ucMappingZoneEventsFinal_p;
        private ucMappingWizardSystemIntro ucMappingSystemIntro_p;
        private ucMappingWizardSystemZones ucMappingSystemZones_p;
        private ucMappingWizardSystemGrps ucMappingSystemGrps_p;
        private ucMappingWizardSystemCharacteristics ucMappingSystemCh_p;
        private ucMappingWizardSystemEvents ucMappingSystemEvents_p;
        private ucMappingWizardConfirmation ucMappingCongrats_p;

        public frmMappingWizard(DsConfig _dsTempConfig, dsConfigDefaults _dsTempDefaults)
        {
            InitializeComponent();
            dsMappingConfig_f = new DsConfig();
            // Copy duplicates both the schema and the rows, so edits made by the wizard stay in
            // the form's own dataset.
            dsMappingConfig_f = (DsConfig)_dsTempConfig.Copy();
            dsMappingDefaults_f = _dsTempDefaults;
            vSetUIText();
            // Runs with the index still at I_INTRO. It builds every step control and shows the
            // intro.
            vAddControls(); 
        }

        /// <summary>
        /// Replaces the designer's button captions and form title with localized strings. Any
        /// failure is logged and leaves the designer text in place.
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
        /// The null checks make construction happen on the first call only. The constructor makes
        /// that first call, so every later handler can use every control without checking for null.
        /// The switch then mounts the control for the current index. An index with no case, such as
        /// 0 or 13, mounts nothing.
        /// </summary>
        private void vAddControls()
        {
            if (ucMappingWizard_p == null)
            {
                ucMappingWizard_p = new ucMappingWizardIntro();
            }
            
            if (ucMappingZones_p == null)
            {
                ucMappingZones_p = new ucMappingWizardZones(dsMappingConfig_f, this);
            }

            if (ucMappingGroups_p == null)
            {
                ucMappingGroups_p = new ucMappingWizardGroups(dsMappingConfig_f, this);
            }
            
            if (ucMappingZoneEvents_p == null)
            {
                ucMappingZoneEvents_p = new ucMappingWizardZoneEvents();
            }
            
            if (ucMappingDefaults_p == null)
            {
                ucMappingDefaults_p = new ucMappingWizardDefaults(dsMappingDefaults_f, dsMappingConfig_f, this);
            }
            
            if (ucMappingZoneEventsFinal_p == null)
            {
                ucMappingZoneEventsFinal_p = new ucMappingWizardZoneEventsFinal();
            }

            if (ucMappingSystemIntro_p == null)
            {
                ucMappingSystemIntro_p = new ucMappingWizardSystemIntro();
            }

            if (ucMappingSystemZones_p == null)
            {
                ucMappingSystemZones_p = new ucMappingWizardSystemZones(dsMappingConfig_f, this);
            }

            if (ucMappingSystemGrps_p == null)
            {
                ucMappingSystemGrps_p = new ucMappingWizardSystemGrps(dsMappingConfig_f, this);
            }

            if (ucMappingSystemCh_p == null)
            {
                ucMappingSystemCh_p = new ucMappingWizardSystemCharacteristics(dsMappingConfig_f, this);
            }

            if (ucMappingSystemEvents_p == null)
            {
                ucMappingSystemEvents_p = new ucMappingWizardSystemEvents();
            }

            if (ucMappingCongrats_p == null)
            {
                ucMappingCongrats_p = new ucMappingWizardConfirmation();
            }

            try
            {
                switch (iCurrScreenIndex_p)
                {
                    // Back is disabled because this is the first step. Finish is available from
                    // the start.
                    case I_INTRO:
                        Width = I_DEFWIDTH;
                        Height = I_DEFHEIGHT;
                        ucMappingWizard_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPPINGWIZARD);
                        pnlContents.Controls.Add(ucMappingWizard_p);
                        ucMappingWizard_p.Show();
                        btnBack.Enabled = false;
                        btnNext.Enabled = true;
                        btnFinish.Enabled = true;
                        break;
                    case I_ZONES:
                        Width = I_DEFWIDTH;
                        Height = I_DEFHEIGHT;
                        ucMappingZones_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWSELIPZONE);
                        pnlContents.Controls.Add(ucMappingZones_p);
                        // The zones step is set up only on its first visit, or after btnNext_Click
                        // clears the flag when the user picks another mapping. Returning by Back
                        // keeps the earlier selection.
                        if (ucMappingZones_p.bInitialized_f == false)
                        {
                            ucMappingZones_p.vInitializeZonesScreen();                                
                        }
                        ucMappingZones_p.Show();
                        ucMappingZones_p.vShowHelpDialogs();
                        // Brings the wizard form back to the front after the help dialogs have
                        // opened.
                        Activate();
                        // The zones control sets Next and Finish from its own state. Back is set
                        // here explicitly because the intro disabled it.
                        ucMappingZones_p.vEnableDisableWizardButtons();
                        btnBack.Enabled = true;
                        break;
                    case I_GRPS:
                        // Commits the zone chosen on the previous step before the groups step
                        // reads it. This runs every time I_GRPS is entered, including by Back from
                        // I_ZEVENTS.
                        ucMappingZones_p.vAddZoneToMapping();

                        Width = I_DEFWIDTH;
                        Height = I_DEFHEIGHT;
                        ucMappingGroups_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWMAPGRPTOZONE);
                        pnlContents.Controls.Add(ucMappingGroups_p);
                        
                        // vRemoveControls clears this flag whenever the groups step is left. So in
                        // practice this runs on every visit, and it reads the current panel ID,
                        // zone ID, output group and names from the zones control.
                        if (ucMappingGroups_p.bInitialized_f == false)
                        {
                            ucMappingGroups_p.vInitializeGrpsScreen(ucMappingZones_p.byteGetPanelID(), ucMappingZones_p.iGetZoneID(),
                                ucMappingZones_p.iGetOutputGrpID(), ucMappingZones_p.strGetPanelName(), ucMappingZones_p.strGetZoneName());
                        }
                        ucMappingGroups_p.vReInitializeUI();
                        ucMappingGroups_p.Show();
                        ucMappingGroups_p.vShowHelpDialogs();

                        break;
                    case I_ZEVENTS:
                        // Commits the group-to-zone mapping from the previous step. This step then
                        // uses the short 375 height.
                        ucMappingGroups_p.vMapGroupsToZone();
                        Width = I_DEFWIDTH;
                        Height = I_REDHEIGHT_2;
                        ucMappingZoneEvents_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWZEVENTS);
                        pnlContents.Controls.Add(ucMappingZoneEvents_p);
                        ucMappingZoneEvents_p.Show();
                        break;
                    // Uses the wide 805x547 layout. The header text is added before the control is
                    // shown.
                    case I_DEFAULT:
                        Width = I_INCWIDTH;
                        Height = 547;
                        ucMappingDefaults_p.Dock = DockStyle.Fill;
                        ucMappingDefaults_p.vAddHeaderText();
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWZEVENTSMAPCH);
                        pnlContents.Controls.Add(ucMappingDefaults_p);                            
                        ucMappingDefaults_p.Show();                        
                        ucMappingDefaults_p.vShowHelpDialog();
                        break;
                    case I_ZEVENTS_END:
                        // Saves the defaults step's changes. btnNext_Click only gets here once
                        // bAtLeastOneEnabled has passed.
                        ucMappingDefaults_p.vSaveChanges();
                        Width = I_DEFWIDTH;
                        Height = I_REDHEIGHT_2;
                        ucMappingZoneEventsFinal_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWZEVENTMAPPING);
                        pnlContents.Controls.Add(ucMappingZoneEventsFinal_p);
                        ucMappingZoneEventsFinal_p.Show();
                        break;
                    case I_SYS_INTRO:
                        Width = I_DEFWIDTH;
                        Height = I_REDHEIGHT_2;
                        ucMappingSystemIntro_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWSEVENTMAPPING);
                        pnlContents.Controls.Add(ucMappingSystemIntro_p);
                        ucMappingSystemIntro_p.Show();
                        // Sets Next and Finish back to enabled, because earlier steps may have
                        // turned them off through vEnableNextButton or vEnableFinishButton.
                        btnNext.Enabled = true;
                        btnFinish.Enabled = true;
                        break;
                    case I_SYS_EVENTS:
                        Width = I_DEFWIDTH;
                        Height = I_DEFHEIGHT;
                        ucMappingSystemZones_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWSEVENTS);
                        pnlContents.Controls.Add(ucMappingSystemZones_p);

                        // Follows the same pattern as I_ZONES, but uses the system zones control.
                        // Its flag is cleared when the system events loop sends the user back
                        // here.
                        if (ucMappingSystemZones_p.bInitialized_f == false)
                        {
                            ucMappingSystemZones_p.vInitializeZonesScreen();
                        }
                        ucMappingSystemZones_p.Show();
                        ucMappingSystemZones_p.vShowHelpDialogs();
                        ucMappingSystemZones_p.vEnableDisableWizardButtons();
                        break;
                    case I_SYS_GRPS:
                        // Commits the system zone chosen on the previous step before the system
                        // groups step is set up from it.
                        ucMappingSystemZones_p.vAddZoneToMapping();

                        Width = I_DEFWIDTH;
                        Height = I_DEFHEIGHT;
                        ucMappingSystemGrps_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWMAPGRPSTOSEVENTS);
                        pnlContents.Controls.Add(ucMappingSystemGrps_p);
                        if (ucMappingSystemGrps_p.bInitialized_f == false)
                        {
                            // Because vRemoveControls clears the flag when this step is left, this
                            // normally runs on every visit, using the current system zone's
                            // values.
                            ucMappingSystemGrps_p.vInitializeGrpsScreen(ucMappingSystemZones_p.byteGetPanelID(), ucMappingSystemZones_p.iGetZoneID(),
                                ucMappingSystemZones_p.iGetOutputGrpID(), ucMappingSystemZones_p.strGetPanelName(), ucMappingSystemZones_p.strGetZoneName());
                        }
                        ucMappingSystemGrps_p.vReInitializeUI();
                        ucMappingSystemGrps_p.Show();
                        ucMappingSystemGrps_p.vShowHelpDialogs();
                        // Forces the characteristics step to rebuild its UI next time, so it uses
                        // the output group of the zone just chosen.
                        ucMappingSystemCh_p.bInitialized_f = false;

                        break;
                    case I_SEVENTS_CH:
                        // Commits the system group mapping before the characteristics step is
                        // shown.
                        ucMappingSystemGrps_p.vMapGroupsToZone();
                        Width = I_INCWIDTH;
                        Height = 547;
                        ucMappingSystemCh_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWSYSEVTSET);
                        pnlContents.Controls.Add(ucMappingSystemCh_p);
                        if (ucMappingSystemCh_p.bInitialized_f == false)
                        {
                            // Built for the output group of the selected system zone. It runs only
                            // after I_SYS_GRPS has cleared the flag. Going Back from I_SEVENTS_END
                            // keeps the existing UI.
                            ucMappingSystemCh_p.vInitializeUI(ucMappingSystemZones_p.iGetOutputGrpID());
                        }
                        ucMappingSystemCh_p.Show();
                        ucMappingSystemCh_p.vShowHelpDialogs();
                        break;
                    case I_SEVENTS_END:
                        Width = I_DEFWIDTH;
                        Height = I_REDHEIGHT_2;
                        ucMappingSystemEvents_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPWSEVENTS);
                        pnlContents.Controls.Add(ucMappingSystemEvents_p);                        
                        ucMappingSystemEvents_p.Show();
                        break;
                    // Next, Back and Cancel are all turned off. vRemoveControls has no case for
                    // this step, and Finish is the only way out, because the designer sets
                    // ControlBox to false.
                    case I_CONGRATS:
                        Width = I_DEFWIDTH;
                        Height = I_REDHEIGHT_2;
                        ucMappingCongrats_p.Dock = DockStyle.Fill;
                        Text = clsLang.strGetValue(clsLang.SKSS_MAPPINGWIZARD);
                        pnlContents.Controls.Add(ucMappingCongrats_p);
                        ucMappingCongrats_p.Show();
                        btnNext.Enabled = false;
                        btnBack.Enabled = false;
                        btnCancel.Enabled = false;
                        break;
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }            
        }

        /// <summary>
        /// Must be called before the index changes, because it picks the control to detach from the
        /// current index. Hiding a control does not dispose it, so the control is reused later.
        /// </summary>
        private void vRemoveControls()
        {
            try
            {
                switch (iCurrScreenIndex_p)
                {
                    case I_INTRO:
                        if (ucMappingWizard_p != null)
                        {
                            pnlContents.Controls.Remove(ucMappingWizard_p);
                            ucMappingWizard_p.Hide();
                        }
                        break;
                    case I_ZONES:
                        if (ucMappingZones_p != null)
                        {
                            pnlContents.Controls.Remove(ucMappingZones_p);
                            ucMappingZones_p.Hide();
                        }
                        break;
                    case I_GRPS:
                        if (ucMappingGroups_p != null)
                        {
                            // Makes the next visit to the groups step set itself up again from
                            // whichever zone is selected by then.
                            ucMappingGroups_p.bInitialized_f = false;
                            pnlContents.Controls.Remove(ucMappingGroups_p);
                            ucMappingGroups_p.Hide();
                        }
                        break;
                    case I_ZEVENTS:
                        if (ucMappingZoneEvents_p != null)
                        {
                            pnlContents.Controls.Remove(ucMappingZoneEvents_p);
                            ucMappingZoneEvents_p.Hide();
                        }
                        break;
                    case I_DEFAULT:
                        if (ucMappingDefaults_p != null)
                        {
                            pnlContents.Controls.Remove(ucMappingDefaults_p);
                            ucMappingDefaults_p.Hide();
                        }
                        break;
                    case I_ZEVENTS_END:
                        if (ucMappingZoneEventsFinal_p != null)
                        {
                            pnlContents.Controls.Remove(ucMappingZoneEventsFinal_p);
                            ucMappingZoneEventsFinal_p.Hide();
                        }
                        break;
                    case I_SYS_INTRO:
                        if (ucMappingSystemIntro_p != null)
                        {
                            pnlContents.Controls.Remove(ucMappingSystemIntro_p);
                            ucMappingSystemIntro_p.Hide();
                        }
                        break;
                    case I_SYS_EVENTS:
                        if (ucMappingSystemZones_p != null)
                        {
                            pnlContents.Controls.Remove(ucMappingSystemZones_p);
                            ucMappingSystemZones_p.Hide();
                        }
                        break;
                    case I_SYS_GRPS:
                        if (ucMappingSystemGrps_p != null)
                        {
                            // Makes the next visit to the system groups step set itself up again
                            // from the current system zone.
                            ucMappingSystemGrps_p.bInitialized_f= false;
                            pnlContents.Controls.Remove(ucMappingSystemGrps_p);
                            ucMappingSystemGrps_p.Hide();
                        }
                        break;
                    case I_SEVENTS_CH:
                        if (ucMappingSystemCh_p != null)
                        {
                            pnlContents.Controls.Remove(ucMappingSystemCh_p);
                            ucMappingSystemCh_p.Hide();
                        }
                        break;
                    case I_SEVENTS_END:
                        if (ucMappingSystemEvents_p != null)
                        {
                            pnlContents.Controls.Remove(ucMappingSystemEvents_p);
                            ucMappingSystemEvents_p.Hide();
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
        /// A public switch for the Next button. Any exception is logged and not rethrown.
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
        /// A public switch for the Finish button. Any exception is logged in the same way.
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
        /// Closes help dialogs on all six controls that have them, whatever the current step. It
        /// then checks the defaults step, detaches the current control, works out the next index
        /// and mounts it.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            ucMappingZones_p.vCloseHelpDialogs();
            ucMappingGroups_p.vCloseHelpDialogs();
            ucMappingDefaults_p.vCloseHelpDialog();
            ucMappingSystemZones_p.vCloseHelpDialogs();
            ucMappingSystemGrps_p.vCloseHelpDialogs();
            ucMappingSystemCh_p.vCloseHelpDialogs();
            // Stays on the defaults step, with nothing removed, until at least one mapping is
            // enabled.
            if (iCurrScreenIndex_p == I_DEFAULT && !ucMappingDefaults_p.bAtLeastOneEnabled())
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ENABLEONEMAPPING),
                    clsLang.strGetValue(clsLang.SKSS_MAPPING), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Must come before the index changes (see vRemoveControls).
            vRemoveControls();

            // Finishing zone event mapping goes on to system event mapping.
            if (iCurrScreenIndex_p == I_ZEVENTS_END)
            {
                // I_ZEVENTS_END is 6 and I_SYS_INTRO is 7, so this gives the same step that an
                // increment would.
                iCurrScreenIndex_p = I_SYS_INTRO;
            }
            else if (iCurrScreenIndex_p == I_ZEVENTS)
            {
                // If the user asks for another zone mapping, both zone flags are cleared so steps
                // 2 and 3 start fresh, and the index goes from 4 back to 2. Otherwise 4 becomes 5,
                // the defaults step.
                if (ucMappingZoneEvents_p.bIsAnotherMappingSelected())
                {
                    ucMappingZones_p.bInitialized_f = false;
                    ucMappingGroups_p.bInitialized_f = false;
                    iCurrScreenIndex_p = I_ZONES;
                }
                else
                {
                    iCurrScreenIndex_p++;
                }
            }
            else if (iCurrScreenIndex_p == I_SEVENTS_END)
            {
                // If another system event is wanted, the index goes from 11 back to 8 with both
                // system flags cleared. Otherwise 11 becomes 12, the confirmation step.
                if (ucMappingSystemEvents_p.bIsAnotherSysEventSelected())
                {
                    ucMappingSystemZones_p.bInitialized_f = false;
                    ucMappingSystemGrps_p.bInitialized_f = false;
                    iCurrScreenIndex_p = I_SYS_EVENTS;
                }
                else
                {
                    iCurrScreenIndex_p++;
                }
            }
            else
            {
                iCurrScreenIndex_p++;
            }

            vAddControls();
        }

        /// <summary>
        /// Has no lower bound check. Back is disabled on the intro and on the confirmation step.
        /// Entering a step by Back still runs its commit calls in vAddControls, for example
        /// vAddZoneToMapping when landing on I_GRPS.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            ucMappingZones_p.vCloseHelpDialogs();
            ucMappingGroups_p.vCloseHelpDialogs();
            ucMappingDefaults_p.vCloseHelpDialog();
            ucMappingSystemZones_p.vCloseHelpDialogs();
            ucMappingSystemGrps_p.vCloseHelpDialogs();
            ucMappingSystemCh_p.vCloseHelpDialogs();
            vRemoveControls();            
            iCurrScreenIndex_p--;         
            vAddControls(); 
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Outside the final step, Finish needs confirmation. On Yes it commits only the
            // current step's pending data, because that data is normally committed when the next
            // step is entered.
            if (iCurrScreenIndex_p != I_CONGRATS)
            {
                ucMappingZones_p.vCloseHelpDialogs();
                ucMappingGroups_p.vCloseHelpDialogs();
                ucMappingDefaults_p.vCloseHelpDialog();
                ucMappingSystemZones_p.vCloseHelpDialogs();
                ucMappingSystemGrps_p.vCloseHelpDialogs();
                ucMappingSystemCh_p.vCloseHelpDialogs();
                DialogResult msgResult = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_FINISHMAPCONF),
                    clsLang.strGetValue(clsLang.SKSS_FINISHMAPPING), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                switch(msgResult)
                {
                    case DialogResult.Yes:                        
                        // Sets DialogResult before Close so the caller sees OK.
                        DialogResult = DialogResult.OK;
                        switch(iCurrScreenIndex_p)
                        {
                            case I_ZONES:
                                ucMappingZones_p.vAddZoneToMapping();
                                break;
                            case I_GRPS:
                                ucMappingGroups_p.vMapGroupsToZone();
                                break;
                            case I_SYS_GRPS:
                                ucMappingSystemGrps_p.vMapGroupsToZone();
                                break;
                            case I_DEFAULT:
                                ucMappingDefaults_p.vSaveChanges();
                                break;
                            case I_ZEVENTS:
                                break;
                        }
                        this.Close();
                        break;
                    default:
                        // On No the wizard stays open on the same step. Help dialogs stay closed.
                        return;
                }
            }
            else
            {
                // On the confirmation step all data is already committed, so the form closes with
                // OK and no prompt.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Closes every help dialog first so they are not left open behind the confirmation box.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ucMappingZones_p.vCloseHelpDialogs();
            ucMappingGroups_p.vCloseHelpDialogs();
            ucMappingDefaults_p.vCloseHelpDialog();
            ucMappingSystemZones_p.vCloseHelpDialogs();
            ucMappingSystemGrps_p.vCloseHelpDialogs();
            ucMappingSystemCh_p.vCloseHelpDialogs();
            DialogResult msgResult = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_CANCELMAPCONF),
                clsLang.strGetValue(clsLang.SKSS_CANCELMAPPING), MessageBoxButtons.YesNo, MessageBoxIcon.Question);            
            switch(msgResult)
            {
                case DialogResult.Yes:                    
                    // The caller gets Cancel. Edits stay only in this form's copied dataset.
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                default:
                    return;
            }
        }
    }
}
