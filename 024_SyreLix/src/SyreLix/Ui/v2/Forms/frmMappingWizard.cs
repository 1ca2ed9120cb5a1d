/*
 * Runs a twelve-step mapping wizard over a copy of the configuration dataset passed to the
 * constructor. One index, iCurrScreenIndex, picks the screen. Each Next or Back first calls
 * vRemoveControls to take the current user control out of pnlContents, then changes the index,
 * then calls vAddControls to size the form, title it and attach the next control. Several steps
 * save the previous screen's input into the shared copy only when the following screen opens, so
 * the order of screens decides when mapping data is written. Finish ends with DialogResult.OK and
 * Cancel ends with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;
using BrasaNo;
using SyreLix.Ui.v2.UserControls;
using SyreLix.Utility;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Hosts one screen at a time in pnlContents. The zone, group, defaults and system screens are
    /// built with a reference to this form and to the shared dsMappingConfig.
    /// </summary>
    public class frmMappingWizard : Form
    {
        #region Forms Members

        //Size of form
        private const int I_DEFWIDTH = 665;
        /// <summary>
        /// Each screen sets the form to one of these sizes. Most screens use I_DEFWIDTH by
        /// I_DEFHEIGHT, the two settings screens use I_INCWIDTH with a literal height of 547, and
        /// the short text screens use I_DEFWIDTH by I_REDHEIGHT_2.
        /// </summary>
        private const int I_DEFHEIGHT = 597;
        private const int I_INCWIDTH = 805;
        private const int I_REDHEIGHT_1 = 447;
        private const int I_REDHEIGHT_2 = 375;

        //Index for screens
        private const int I_INTRO = 1;
        /// <summary>
        /// The indices must stay consecutive from 1 to 12, because Next mostly moves by ++ and Back
        /// always moves by --. Only two Next paths jump: from I_ZEVENTS back to I_ZONES, and from
        /// I_SEVENTS_END back to I_SYS_EVENTS.
        /// </summary>
        private const int I_ZONES = 2;
        private const int I_GRPS = 3;
        private const int I_ZEVENTS = 4;
        private const int I_DEFAULT = 5;
        private const int I_ZEVENTS_END = 6;
        private const int I_SYS_INTRO = 7;
        private const int I_SYS_EVENTS = 8;
        private const int I_SYS_GRPS = 9;
        private const int I_SEVENTS_CH = 10;
        private const int I_SEVENTS_END = 11;
        private const int I_CONGRATS = 12;

        /// <summary>
        /// Both vAddControls and vRemoveControls switch on this value. It must change only between
        /// a remove and the add that follows, or the wrong control is detached.
        /// </summary>
        private int iCurrScreenIndex = I_INTRO;

        /// <summary>
        /// This is the working copy that the screens edit. They receive this same reference, so
        /// their changes build up here across all steps and repeated loops.
        /// </summary>
        public DsConfig dsMappingConfig;
        /// <summary>
        /// This is kept by reference, not copied, and is handed only to the defaults screen.
        /// </summary>
        public dsConfigDefaults dsMappingDefaults;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlContents;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Label lblSeperator;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnBack;
       
        #endregion

        #region Usercontrol Member

        /// <summary>
        /// Each screen control is created once and reused. Its bInitialized flag decides whether it
        /// re-reads its inputs when it is shown again.
        /// </summary>
        private ucMappingWizardIntro ucMappingWizard;
        private ucMappingWizardZones ucMappingZones;
        private ucMappingWizardGroups ucMappingGroups;
        private ucMappingWizardZoneEvents ucMappingZoneEvents;
        private ucMappingWizardDefaults ucMappingDefaults;
        private ucMappingWizardZoneEventsFinal ucMappingZoneEventsFinal;
        private ucMappingWizardSystemIntro ucMappingSystemIntro;
        private ucMappingWizardSystemZones ucMappingSystemZones;
        private ucMappingWizardSystemGrps ucMappingSystemGrps;
        private ucMappingWizardSystemCharacteristics ucMappingSystemCh;
        private ucMappingWizardSystemEvents ucMappingSystemEvents;
        private ucMappingWizardConfirmation ucMappingCongrats;

        #endregion

        #region Constructor

        /// <summary>
        /// public constructor
        /// </summary>
        public frmMappingWizard(DsConfig dsTempConfig,dsConfigDefaults dsTempDefaults)
        {
            InitializeComponent();
            dsMappingConfig = new DsConfig();
            // The copy must exist before vAddControls runs, because the screens are constructed
            // with dsMappingConfig and keep that reference.
            dsMappingConfig = (DsConfig)dsTempConfig.Copy();
            dsMappingDefaults = dsTempDefaults;
            // With the index at I_INTRO, this creates every screen control and shows the intro.
            vAddControls();
        }

        #endregion

        #region User Defined Methods

        /// <summary>
        /// to display the appropriate screen of the wizard
        /// </summary>
        private void vAddControls()
        {
            //create instances of user controls if not created
            if (ucMappingWizard == null)
            {
                ucMappingWizard = new ucMappingWizardIntro();
            }
            if (ucMappingZones == null)
            {
                // The null checks mean the controls are built only on the first call. Later calls
                // reuse them, so their selections survive Back and Next.
                ucMappingZones = new ucMappingWizardZones(dsMappingConfig,this);
            }
            if (ucMappingGroups == null)
            {
                ucMappingGroups = new ucMappingWizardGroups(dsMappingConfig, this);
            }
            if (ucMappingZoneEvents == null)
            {
                ucMappingZoneEvents = new ucMappingWizardZoneEvents();
            }
            if (ucMappingDefaults == null)
            {
                ucMappingDefaults = new ucMappingWizardDefaults(dsMappingDefaults,dsMappingConfig,this);
            }
            if (ucMappingZoneEventsFinal == null)
            {
                ucMappingZoneEventsFinal = new ucMappingWizardZoneEventsFinal();
            }
            if (ucMappingSystemIntro == null)
            {
                ucMappingSystemIntro = new ucMappingWizardSystemIntro();
            }
            if (ucMappingSystemZones == null)
            {
                ucMappingSystemZones = new ucMappingWizardSystemZones(dsMappingConfig,this);
            }
            if (ucMappingSystemGrps == null)
            {
                ucMappingSystemGrps = new ucMappingWizardSystemGrps(dsMappingConfig,this);
            }
            if (ucMappingSystemCh == null)
            {
                ucMappingSystemCh = new ucMappingWizardSystemCharacteristics(dsMappingConfig,this);
            }
            if (ucMappingSystemEvents == null)
            {
                ucMappingSystemEvents = new ucMappingWizardSystemEvents();
            }

            if (ucMappingCongrats == null)
            {
                ucMappingCongrats = new ucMappingWizardConfirmation();
            }

            // If building a screen throws, the error is logged and swallowed. The index has
            // already moved, so the form may show a partly set-up screen.
            try
            {
                switch (iCurrScreenIndex)
                {
                    // The first screen turns off Back. It also turns Next and Finish back on in
                    // case a later screen had disabled them.
                    case I_INTRO:
                        this.Width = I_DEFWIDTH;
                        this.Height = I_DEFHEIGHT;
                        ucMappingWizard.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard";
                        pnlContents.Controls.Add(ucMappingWizard);
                        ucMappingWizard.Show();
                        btnBack.Enabled = false;
                        btnNext.Enabled = true;
                        btnFinish.Enabled = true;
                        break;
                    // The zones screen initializes only on first entry or after its bInitialized
                    // flag is cleared. This happens when Next loops back from I_ZEVENTS. Returning
                    // by Back keeps the earlier selection.
                    case I_ZONES:
                        this.Width = I_DEFWIDTH;
                        this.Height = I_DEFHEIGHT;
                        ucMappingZones.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard - Select Input Zone";
                        pnlContents.Controls.Add(ucMappingZones);
                        if (!ucMappingZones.bInitialized)
                        {
                            ucMappingZones.vInitializeZonesScreen();
                        }
                        ucMappingZones.Show();
                        ucMappingZones.vShowHelpDialogs();
                        // This brings the wizard form to the front again after the screen has
                        // opened its help dialogs.
                        this.Activate();
                        // The zones screen then sets the Next and Finish state through the form,
                        // after Back has been re-enabled below.
                        ucMappingZones.vEnableDisableWizardButtons();
                        btnBack.Enabled = true;
                        break;
                    case I_GRPS:
                        // The zone chosen on I_ZONES is saved only when this screen opens. Coming
                        // here by Back from I_ZEVENTS calls vAddZoneToMapping again.
                        ucMappingZones.vAddZoneToMapping();
                        this.Width = I_DEFWIDTH;
                        this.Height = I_DEFHEIGHT;
                        ucMappingGroups.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard - Map Output Groups to Input Zone";
                        pnlContents.Controls.Add(ucMappingGroups);
                        if (!ucMappingGroups.bInitialized)
                        {
                            // The groups screen reads the panel, zone and output group from the
                            // zones screen. vRemoveControls clears bInitialized when leaving
                            // I_GRPS, so in practice this runs on every entry and always uses the
                            // current zone selection.
                            ucMappingGroups.vInitializeGrpsScreen(ucMappingZones.bGetPanelID(), ucMappingZones.iGetZoneID(), ucMappingZones.iGetOutputGrpID(), ucMappingZones.strGetPanelName(), ucMappingZones.strGetZoneName());
                        }
                        ucMappingGroups.vReInitializeUI();
                        ucMappingGroups.Show();
                        ucMappingGroups.vShowHelpDialogs();
                        break;
                    case I_ZEVENTS:
                        // The group mapping is saved when the zone events screen opens. Back from
                        // I_DEFAULT re-enters here and calls vMapGroupsToZone again.
                        ucMappingGroups.vMapGroupsToZone();
                        this.Width = I_DEFWIDTH;
                        this.Height = I_REDHEIGHT_2;
                        ucMappingZoneEvents.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard - Zone Events";
                        pnlContents.Controls.Add(ucMappingZoneEvents);
                        ucMappingZoneEvents.Show();
                        break;
                    case I_DEFAULT:
                        // The characteristics screen uses the wider layout. vAddHeaderText runs on
                        // every entry, including entries made by Back.
                        this.Width = I_INCWIDTH;
                        this.Height = 547;
                        ucMappingDefaults.Dock = DockStyle.Fill;
                        ucMappingDefaults.vAddHeaderText();
                        this.Text = "Mapping Wizard - Zone Event Mapping Characteristics";
                        pnlContents.Controls.Add(ucMappingDefaults);
                        ucMappingDefaults.Show();
                        ucMappingDefaults.vShowHelpDialog();
                        break;
                    case I_ZEVENTS_END:
                        // Default settings are saved when this step opens. This happens both by
                        // Next from I_DEFAULT and by Back from I_SYS_INTRO, which lands here and
                        // saves again.
                        ucMappingDefaults.vSaveChanges();
                        this.Width = I_DEFWIDTH;
                        this.Height = I_REDHEIGHT_2;
                        ucMappingZoneEventsFinal.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard - Zone Event Mapping";
                        pnlContents.Controls.Add(ucMappingZoneEventsFinal);
                        ucMappingZoneEventsFinal.Show();
                        break;
                    case I_SYS_INTRO:
                        this.Width = I_DEFWIDTH;
                        this.Height = I_REDHEIGHT_2;
                        ucMappingSystemIntro.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard - System Event Mapping";
                        pnlContents.Controls.Add(ucMappingSystemIntro);
                        ucMappingSystemIntro.Show();
                        // Next and Finish are turned back on here, since the zone screens earlier
                        // may have disabled them.
                        btnNext.Enabled = true;
                        btnFinish.Enabled = true;
                        break;
                    case I_SYS_EVENTS:
                        this.Width = I_DEFWIDTH;
                        this.Height = I_DEFHEIGHT;
                        ucMappingSystemZones.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard - System Events";
                        pnlContents.Controls.Add(ucMappingSystemZones);
                        // The system event step reuses the zone-selection pattern. Its flag is
                        // cleared when Next loops back from I_SEVENTS_END, so that loop starts a
                        // fresh selection.
                        if (!ucMappingSystemZones.bInitialized)
                        {
                            ucMappingSystemZones.vInitializeZonesScreen();
                        }
                        ucMappingSystemZones.Show();
                        ucMappingSystemZones.vShowHelpDialogs();
                        ucMappingSystemZones.vEnableDisableWizardButtons();
                        break;
                    case I_SYS_GRPS:
                        // The system zone selection is saved when this screen opens, in the same
                        // way as I_GRPS.
                        ucMappingSystemZones.vAddZoneToMapping();
                        this.Width = I_DEFWIDTH;
                        this.Height = I_DEFHEIGHT;
                        ucMappingSystemGrps.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard - Map Output Groups to System Events";
                        pnlContents.Controls.Add(ucMappingSystemGrps);
                        if (!ucMappingSystemGrps.bInitialized)
                        {
                            // This initializes the group screen from the system zone screen's
                            // current panel, zone and output group. vRemoveControls resets its
                            // flag when leaving, so it re-reads the selection on each entry.
                            ucMappingSystemGrps.vInitializeGrpsScreen(ucMappingSystemZones.bGetPanelID(), ucMappingSystemZones.iGetZoneID(), ucMappingSystemZones.iGetOutputGrpID(), ucMappingSystemZones.strGetPanelName(), ucMappingSystemZones.strGetZoneName());
                        }
                        ucMappingSystemGrps.vReInitializeUI();
                        ucMappingSystemGrps.Show();
                        ucMappingSystemGrps.vShowHelpDialogs();
                        // The characteristics screen is marked uninitialized here, so reaching
                        // I_SEVENTS_CH afterwards rebuilds it for the output group now selected.
                        ucMappingSystemCh.bInitialized = false;
                        break;
                    case I_SEVENTS_CH:
                        // System group mappings are saved before the settings screen opens. The
                        // settings screen then initializes with the output group from the system
                        // zone screen.
                        ucMappingSystemGrps.vMapGroupsToZone();
                        this.Width = I_INCWIDTH;
                        this.Height = 547;
                        ucMappingSystemCh.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard - System Event Settings";
                        pnlContents.Controls.Add(ucMappingSystemCh);
                        if (!ucMappingSystemCh.bInitialized)
                        {
                            ucMappingSystemCh.vInitializeUI(ucMappingSystemZones.iGetOutputGrpID());
                        }
                        ucMappingSystemCh.Show();
                        ucMappingSystemCh.vShowHelpDialogs();
                        break;
                    // This step has no save of its own. The decision to loop is read in
                    // btnNext_Click.
                    case I_SEVENTS_END:
                        this.Width = I_DEFWIDTH;
                        this.Height = I_REDHEIGHT_2;
                        ucMappingSystemEvents.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard - System Events";
                        pnlContents.Controls.Add(ucMappingSystemEvents);
                        ucMappingSystemEvents.Show();
                        break;
                    case I_CONGRATS:
                        // On the last screen Next, Back and Cancel are disabled, which leaves
                        // Finish as the control that closes the wizard.
                        this.Width = I_DEFWIDTH;
                        this.Height = I_REDHEIGHT_2;
                        ucMappingCongrats.Dock = DockStyle.Fill;
                        this.Text = "Mapping Wizard";
                        pnlContents.Controls.Add(ucMappingCongrats);
                        ucMappingCongrats.Show();
                        btnNext.Enabled = false;
                        btnBack.Enabled = false;
                        btnCancel.Enabled = false;
                        break;
                }
            }
            catch (Exception objException)
            {
                clsLogger.LogMessageToFile(objException);
            }
        }

        /// <summary>
        /// to remove the screen of the wizard which is being displayed
        /// </summary>
        private void vRemoveControls()
        {
            // This must run before the index changes, because it picks the control to detach from
            // the current index. I_CONGRATS has no case, since every button that would leave it is
            // disabled.
            try
            {
                switch (iCurrScreenIndex)
                {
                    case I_INTRO:
                        if (ucMappingWizard != null)
                        {
                            pnlContents.Controls.Remove(ucMappingWizard);
                            ucMappingWizard.Hide();
                        }
                        break;
                    case I_ZONES:
                        if (ucMappingZones != null)
                        {
                            pnlContents.Controls.Remove(ucMappingZones);
                            ucMappingZones.Hide();
                        }
                        break;
                    case I_GRPS:
                        if (ucMappingGroups != null)
                        {
                            // Clearing the flag forces the groups screen to reinitialize from the
                            // zone selection the next time it is shown.
                            ucMappingGroups.bInitialized = false;
                            pnlContents.Controls.Remove(ucMappingGroups);
                            ucMappingGroups.Hide();
                        }
                        break;
                    case I_ZEVENTS:
                        if (ucMappingZoneEvents != null)
                        {
                            pnlContents.Controls.Remove(ucMappingZoneEvents);
                            ucMappingZoneEvents.Hide();
                        }
                        break;
                    case I_DEFAULT:
                        if (ucMappingDefaults != null)
                        {
                            pnlContents.Controls.Remove(ucMappingDefaults);
                            ucMappingDefaults.Hide();
                        }
                        break;
                    case I_ZEVENTS_END:
                        if (ucMappingZoneEventsFinal != null)
                        {
                            pnlContents.Controls.Remove(ucMappingZoneEventsFinal);
                            ucMappingZoneEventsFinal.Hide();
                        }
                        break;
                    case I_SYS_INTRO:
                        if (ucMappingSystemIntro != null)
                        {
                            pnlContents.Controls.Remove(ucMappingSystemIntro);
                            ucMappingSystemIntro.Hide();
                        }
                        break;
                    case I_SYS_EVENTS:
                        if (ucMappingSystemZones != null)
                        {
                            pnlContents.Controls.Remove(ucMappingSystemZones);
                            ucMappingSystemZones.Hide();
                        }
                        break;
                    case I_SYS_GRPS:
                        if (ucMappingSystemGrps != null)
                        {
                            // The same reset is applied for the system groups screen.
                            ucMappingSystemGrps.bInitialized = false;
                            pnlContents.Controls.Remove(ucMappingSystemGrps);
                            ucMappingSystemGrps.Hide();
                        }
                        break;
                    case I_SEVENTS_CH:
                        if (ucMappingSystemCh != null)
                        {
                            pnlContents.Controls.Remove(ucMappingSystemCh);
                            ucMappingSystemCh.Hide();
                        }
                        break;
                    case I_SEVENTS_END:
                        if (ucMappingSystemEvents != null)
                        {
                            pnlContents.Controls.Remove(ucMappingSystemEvents);
                            ucMappingSystemEvents.Hide();
                        }
                        break;
                }
            }
            catch (Exception objException)
            {
                clsLogger.LogMessageToFile(objException);
            }
        }

        /// <summary>
        /// to enable or disable the Next button
        /// </summary>
        public void vEnableNextButton(bool bEnable)
        {
            // This is public so a screen holding the form reference can switch Next on or off. Any
            // failure is logged rather than thrown.
            try
            {
                btnNext.Enabled = bEnable;
            }
            catch (Exception objException)
            {
                clsLogger.LogMessageToFile(objException);
            }
        }

        /// <summary>
        /// to enable or disable the Finish button
        /// </summary>
        public void vEnableFinishButton(bool bEnable)
        {
            try
            {
                // This does the same for Finish, with the same logging of failures.
                btnFinish.Enabled = bEnable;
            }
            catch (Exception objException)
            {
                clsLogger.LogMessageToFile(objException);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// event handler for Next button click
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            //close any help dialogs that might be open
            ucMappingZones.vCloseHelpDialogs();
            // Help dialogs are closed on every screen whatever the current step is. This depends
            // on all screens having been created in the constructor.
            ucMappingGroups.vCloseHelpDialogs();
            ucMappingDefaults.vCloseHelpDialog();
            ucMappingSystemZones.vCloseHelpDialogs();
            ucMappingSystemGrps.vCloseHelpDialogs();
            ucMappingSystemCh.vCloseHelpDialogs();

            //Code to check if one of the checkboxes of defaults is checked, else show the user a messagebox warning
            if (iCurrScreenIndex == I_DEFAULT)
            {
                // The return comes before vRemoveControls, so a failed check leaves the defaults
                // screen attached and the index unchanged.
                if(!ucMappingDefaults.bAtLeastOneEnabled())
                {
                    MessageBox.Show("To perform mapping, at least one option must be enabled. Please enable at least one option", "Mapping", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // This detaches the current screen while the index still names it.
            vRemoveControls();

            // From I_ZEVENTS_END, Next goes on to I_SYS_INTRO.
            if (iCurrScreenIndex == I_ZEVENTS_END)
            {
                // This jump lands on the same index that ++ would give. It moves from the zone
                // event flow into the system event flow.
                iCurrScreenIndex = I_SYS_INTRO;
            }
            else if (iCurrScreenIndex == I_ZEVENTS)
            {
                // If the user asks for another mapping, both the zone and group screens are reset
                // and the wizard returns to zone selection. For example, at index 4 with another
                // mapping chosen, the next screen is 2 and not 5.
                if (ucMappingZoneEvents.bIsAnotherMappingSelected()) //redirect to zone index page
                {
                    ucMappingZones.bInitialized = false;
                    ucMappingGroups.bInitialized = false;
                    iCurrScreenIndex = I_ZONES;
                }
                else
                {
                    iCurrScreenIndex++;
                }
            }
            else if (iCurrScreenIndex == I_SEVENTS_END)
            {
                // This is the system event loop: with another event chosen, index 11 goes back to
                // 8 and both system selection screens start fresh.
                if (ucMappingSystemEvents.bIsAnotherSysEventSelected()) //redirect to zone index page
                {
                    ucMappingSystemZones.bInitialized = false;
                    ucMappingSystemGrps.bInitialized = false;
                    iCurrScreenIndex = I_SYS_EVENTS;
                }
                else
                {
                    iCurrScreenIndex++;
                }
            }
            else
            {
                // Every other step simply moves forward. For example, 3 goes to 4, and 5 goes to 6
                // after the check above passes.
                iCurrScreenIndex++;
            }
            vAddControls();
        }

        /// <summary>
        /// event handler for Back button click
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            //close any help dialogs that might be open
            ucMappingZones.vCloseHelpDialogs();
            ucMappingGroups.vCloseHelpDialogs();
            ucMappingDefaults.vCloseHelpDialog();
            ucMappingSystemZones.vCloseHelpDialogs();
            ucMappingSystemGrps.vCloseHelpDialogs();
            ucMappingSystemCh.vCloseHelpDialogs();

            // Back is a plain decrement and ignores how the screen was reached. After looping from
            // 4 to 2, Back goes to 1, and from 8 it goes to 7. Entering some screens this way
            // repeats their save steps in vAddControls.
            vRemoveControls();
            iCurrScreenIndex--;
            vAddControls();
        }

        /// <summary>
        /// event handler for Finish button click
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // On the confirmation screen there is no prompt; the form just closes with OK. On
            // every other screen the user must confirm first.
            if (iCurrScreenIndex != I_CONGRATS)
            {
                //close any help dialogs that might be open
                ucMappingZones.vCloseHelpDialogs();
                ucMappingGroups.vCloseHelpDialogs();
                ucMappingDefaults.vCloseHelpDialog();
                ucMappingSystemZones.vCloseHelpDialogs();
                ucMappingSystemGrps.vCloseHelpDialogs();
                ucMappingSystemCh.vCloseHelpDialogs();

                if (MessageBox.Show("This will save all Mapping completed and exit the wizard. Are you sure you want to continue?", "Finish Mapping", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //pressed finish after 1. inputzone group ok assigning outputgroup to zone
                    //                     2. default
                    //                     3. system grp settings
                    this.DialogResult = DialogResult.OK;
                    // Only the current screen's unsaved input is written here, because in normal
                    // flow these saves happen when the following screen opens. For example,
                    // finishing on I_DEFAULT calls vSaveChanges, which Next would otherwise call
                    // on reaching I_ZEVENTS_END. Screens not listed save nothing on Finish.
                    switch (iCurrScreenIndex)
                    {
                        case I_ZONES:
                            ucMappingZones.vAddZoneToMapping();
                            break;
                        case I_GRPS:
                            ucMappingGroups.vMapGroupsToZone();
                            break;
                        case I_SYS_GRPS:
                            ucMappingSystemGrps.vMapGroupsToZone();
                            break;
                        case I_DEFAULT:
                            ucMappingDefaults.vSaveChanges();
                            break;
                    }
                    // If the user answers No, the wizard stays on the current screen, but its help
                    // dialogs have already been closed.
                    this.Close();
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// event handler for cancel button click
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //close any help dialogs that might be open
            ucMappingZones.vCloseHelpDialogs();
            ucMappingGroups.vCloseHelpDialogs();
            ucMappingDefaults.vCloseHelpDialog();
            ucMappingSystemZones.vCloseHelpDialogs();
            ucMappingSystemGrps.vCloseHelpDialogs();
            ucMappingSystemCh.vCloseHelpDialogs();
            // Only a Yes answer closes the form with Cancel. No leaves the wizard on its current
            // step.
            if (MessageBox.Show("You are attempting to quit the wizard without saving any of the changes. Are you sure you want to quit?", "Cancel Mapping", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlContents is docked to the top and hosts the current screen. pnlButtons is docked to
        /// the bottom and holds Cancel, Back, Next and Finish, anchored top-right. ControlBox is
        /// off, so the title bar shows no close button, and the fixed border stops resizing by the
        /// user.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContents = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnFinish = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblSeperator = new System.Windows.Forms.Label();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContents
            // 
            this.pnlContents.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlContents.Location = new System.Drawing.Point(0, 0);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(648, 519);
            this.pnlContents.TabIndex = 0;
            this.pnlContents.TabStop = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnFinish);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.btnBack);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.lblSeperator);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 514);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(648, 39);
            this.pnlButtons.TabIndex = 1;
            this.pnlButtons.TabStop = true;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(560, 13);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(80, 22);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(479, 13);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 22);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(398, 13);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(80, 22);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "< Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(317, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 22);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSeperator
            // 
            this.lblSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSeperator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSeperator.Location = new System.Drawing.Point(8, 8);
            this.lblSeperator.Name = "lblSeperator";
            this.lblSeperator.Size = new System.Drawing.Size(634, 2);
            this.lblSeperator.TabIndex = 0;
            // 
            // frmMappingWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 553);
            this.ControlBox = false;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlContents);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMappingWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mapping Wizard";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
