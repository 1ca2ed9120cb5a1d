/*
 * Edits one row of the UserProfile table in the current panel's configuration data set, through a
 * name box, an access-code box and a set of permission check boxes bound to that row. The host
 * calls vSetConfigObject to load the localized texts and store the parent control, then
 * vInitConfigObject to rebuild every data binding, then vPopulateUserProfile each time a profile
 * id is selected, which moves the bindings to that row. The parent's bDataLoading_f flag is shared
 * state: the cascading CheckedChanged handlers act only while it is true, and population turns it
 * off so loaded values do not cascade. Profile id 1 is special-cased: its access code shows a
 * no-code text but is stored as "0", and its name is not pushed to the tree.
 */
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Shared;
using SyreLix.Ui.UserControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyreLix.Ui.Panels
{
    /// <summary>
    /// Class that contains the methods related to the user profiles user control.
    /// </summary>
    public partial class pnlUserProfiles : UserControl
    {
        #region Declarations

        #region Attributes

        /// <summary>
        /// Flag that indicates that the control has been initialized already.
        /// </summary>
        public bool bIsInitialized_f;

        /// <summary>
        /// This byte indicates which is the selected node.
        /// </summary>
        private byte byteSelUPNode_p;

        /// <summary>
        /// Reference to the parent user control.
        /// </summary>
        private uc6820 ucParent_p;

        /// <summary>
        /// This string store the error access code label.
        /// </summary>
        private string strError_p;

        /// <summary>
        /// This string store the no code required label.
        /// </summary>
        private string strNoCode_p;

        #endregion attributes

        #endregion declarations

        #region Constructor

        /// <summary>
        /// Constructor method.
        /// </summary>
        public pnlUserProfiles()
        {
            InitializeComponent();
            // The select-all toggle is hidden right after the designer creates it, so the control
            // starts with bulk check and uncheck unavailable to the user.
            chbSelUnSelAll.Visible = false;
        }

        #endregion constructor

        #region Methods

        /// <summary>
        /// Method that sets the configuration object.
        /// </summary>
        /// <param name="_ucParent">Parent user control.</param>
        public void vSetConfigObject(uc6820 _ucParent)
        {
            // Texts are set before the parent is stored because vSetUITextValues reads only the
            // language table and PanelManager, not ucParent_p. bIsInitialized_f still becomes true
            // if the text step fails, because that step logs its own exceptions instead of
            // throwing.
            try
            {
                // Set the user control UI text.
                vSetUITextValues();
                // Set the parent user control.
                ucParent_p = _ucParent;
                // Indicate that the control has been initialized already.
                bIsInitialized_f = true;
            }
            catch (Exception e)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Method that initialized the configuration object. We do it this way because it takes
        /// too long to fill the user control and it looks very ugly to the user. 
        /// </summary>
        public void vInitConfigObject()
        {
            // Clearing must come before binding: a WinForms control rejects a second binding on
            // the same property with an ArgumentException, so running vBindValues twice without
            // the clear would fail at the first control. Both steps read
            // PanelManager.currentPanel.OLDDSCONFIG at call time, so calling this again after that
            // object is replaced rebinds every control to the new one.
            try
            {
                // Re init the user control data bindings.
                vReInitDataBindings();
                // Bind the user control data to the data source
                vBindValues();
            }
            catch (Exception e)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Method that enables the user profile controls.
        /// </summary>
        private void EnableUPControls()
        {
            // Turns on the select-all toggle and every permission check box, while both text boxes
            // end up disabled; for the check boxes this is the mirror image of DisableUPControls,
            // but not for tbAccessCode.
            chbSelUnSelAll.Enabled = true;
            cbSystemReset.Enabled = true;
            cbSystemSilence.Enabled = true;
            cbEventAck.Enabled = true;
            cbUOptFireDrill.Enabled = true;
            cbF1Key.Enabled = true;
            cbF2Key.Enabled = true;
            cbF3Key.Enabled = true;
            cbF4Key.Enabled = true;
            cbSystemTests.Enabled = true;
            cbFireDrill.Enabled = true;
            cbIndicatorTest.Enabled = true;
            cbWalkTestNoReport.Enabled = true;
            cbWalkTestwithReport.Enabled = true;
            cbDialerTest.Enabled = true;
            cbClearHistoryBuffer.Enabled = true;
            cbPointFunctions.Enabled = true;
            cbDisableREnablePoint.Enabled = true;
            cbPointStatus.Enabled = true;
            cbSLCDeviceAdd.Enabled = true;
            cbSLCDeviceLocator.Enabled = true;
            cbSLCMultiDeviceLocator.Enabled = true;
            cbIOPointCntrl.Enabled = true;
            cbEvntHis.Enabled = true;
            cbSetDT.Enabled = true;
            cbNetworkDiagnosticsMenu.Enabled = true;
            cbNetworkProgrammingMenu.Enabled = true;
            cbPanelProgrammingMenu.Enabled = true;
            cbSysInfo.Enabled = true;
            cbUploadDownload.Enabled = true;
            cbMultiSiteAccess.Enabled = true;
            checkBoxECSSuperUser.Enabled = true;
            // ECS control request is enabled only while ECS super user is unchecked; when super
            // user is checked, its CheckedChanged handler can force control request on, so the box
            // stays locked in that state instead of being editable.
            if (!checkBoxECSSuperUser.Checked)
            {
                checkBoxECSControlRequest.Enabled = true;
            }
            checkBoxFirmwareUpdate.Enabled = true;
            // The profile name box is disabled here and in DisableUPControls alike, so neither
            // method leaves it editable.
            tbProfileName.Enabled = false;
            tbAccessCode.Enabled = false;
        }

        /// <summary>
        /// Method that disables the user profile controls.
        /// </summary>
        private void DisableUPControls()
        {
            // Locks the select-all toggle and every permission check box so a newly selected
            // profile is shown read-only; vPopulateUserProfile calls this before moving the
            // bindings to the new row.
            chbSelUnSelAll.Enabled = false;
            cbSystemReset.Enabled = false;
            cbSystemSilence.Enabled = false;
            cbEventAck.Enabled = false;
            cbUOptFireDrill.Enabled = false;
            cbF1Key.Enabled = false;
            cbF2Key.Enabled = false;
            cbF3Key.Enabled = false;
            cbF4Key.Enabled = false;
            cbSystemTests.Enabled = false;
            cbFireDrill.Enabled = false;
            cbIndicatorTest.Enabled = false;
            cbWalkTestNoReport.Enabled = false;
            cbWalkTestwithReport.Enabled = false;
            cbDialerTest.Enabled = false;
            cbClearHistoryBuffer.Enabled = false;
            cbPointFunctions.Enabled = false;
            cbDisableREnablePoint.Enabled = false;
            cbPointStatus.Enabled = false;
            cbSLCDeviceAdd.Enabled = false;
            cbSLCDeviceLocator.Enabled = false;
            cbSLCMultiDeviceLocator.Enabled = false;
            cbIOPointCntrl.Enabled = false;
            cbEvntHis.Enabled = false;
            cbSetDT.Enabled = false;
            cbNetworkDiagnosticsMenu.Enabled = false;
            cbNetworkProgrammingMenu.Enabled = false;
            cbPanelProgrammingMenu.Enabled = false;
            cbSysInfo.Enabled = false;
            cbUploadDownload.Enabled = false;
            cbMultiSiteAccess.Enabled = false;
            checkBoxECSSuperUser.Enabled = false;
            checkBoxECSControlRequest.Enabled = false;
            checkBoxFirmwareUpdate.Enabled = false;
            tbProfileName.Enabled = false;
            // The access code box is the inverse of the check boxes: enabled here and disabled in
            // EnableUPControls.
            tbAccessCode.Enabled = true;
        }

        /// <summary>
        /// Method that populates the user profile.
        /// </summary>
        /// <param name="_byteUserID">User id.</param>
        public void vPopulateUserProfile(byte _byteUserID)
        {
            // The guards below return silently, without touching any control, when the parent has
            // not been stored by vSetConfigObject or the panel has no configuration data set.
            // byteSelUPNode_p is then assigned before any binding moves, because moving the
            // position re-formats tbAccessCode and bindingAccessCode_Format reads this field to
            // decide whether to show the no-code text. bDataLoading_f is saved and set false so
            // the CheckedChanged cascades ignore the values the new row pushes into the boxes.
            try
            {
                // Validate the parent user profile
                if (ucParent_p == null)
                    return;

                // Validate the description object
                if (PanelManager.currentPanel.OLDDSCONFIG == null)
                    return;

                // Indicate the selected node
                byteSelUPNode_p = _byteUserID;
                // Disable the user profile controls
                DisableUPControls();
                //store value of bDataLoading_f for future reference
                bool bDataLoading_stored = ucParent_p.bDataLoading_f;
                //assign false to ucParent_p.bDataLoading_f to disable any validations
                ucParent_p.bDataLoading_f = false;
                // The filter compares userId with a quoted id; for id 5 the expression is [userId]
                // = '5'. Only the first row Select returns is used, so duplicate ids resolve to
                // that one row.
                try
                {
                    // Set the query for filter the selected user profile
                    string strData = "[userId] = '" + byteSelUPNode_p.ToString() + "'";

                    // Get the data table
                    System.Data.DataRow[] foundRows = PanelManager.currentPanel.OLDDSCONFIG.Tables["UserProfile"].Select(strData);

                    // Validate if there are any user profile
                    if (foundRows.Length > 0)
                    {
                        // This block runs only when a row matched; otherwise the status label
                        // keeps its previous text and the bindings stay on the previous row,
                        // though the controls are already disabled. The third column of the row is
                        // read as the profile status: a non-empty value that converts to a
                        // positive integer shows Enabled, so "2" gives Enabled while "0" or ""
                        // gives Disabled. A non-numeric value makes Convert.ToInt32 throw before
                        // any position changes, and the inner catch logs it.
                        string strUserProStatus = foundRows[0].ItemArray[2].ToString();

                        // Show the user profile status
                        if (!string.IsNullOrEmpty(strUserProStatus) && Convert.ToInt32(strUserProStatus) > 0)
                        {
                            LblProfileStatusValue.Text = "Enabled";
                        }
                        else
                        {
                            LblProfileStatusValue.Text = "Disabled";
                        }

                        // Get the index of the selected user profile
                        int iIndex = PanelManager.currentPanel.OLDDSCONFIG.Tables["UserProfile"].Rows.IndexOf(foundRows[0]);

                        // Set the binding context to the selected user profile
                        tbProfileName.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        // Each control's BindingContext yields the currency manager for the
                        // UserProfile list of the same data set; setting Position to the row's
                        // index in the table's Rows collection makes the bound Text and Checked
                        // properties show and write that row.
                        tbAccessCode.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        // The control lists in vReInitDataBindings, vBindValues and this block
                        // name the same boxes, so a new bound box needs an entry in all three to
                        // be cleared, bound and moved with the others.
                        cbSystemReset.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbSystemSilence.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbEventAck.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbUOptFireDrill.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbF1Key.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbF2Key.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbF3Key.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbF4Key.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbSystemTests.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbPointFunctions.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbFireDrill.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbIndicatorTest.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbWalkTestNoReport.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbWalkTestwithReport.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbDialerTest.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbClearHistoryBuffer.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbDisableREnablePoint.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbPointStatus.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbSLCDeviceAdd.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbSLCDeviceLocator.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbSLCMultiDeviceLocator.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbIOPointCntrl.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbEvntHis.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbSetDT.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbNetworkDiagnosticsMenu.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbNetworkProgrammingMenu.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbPanelProgrammingMenu.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbSysInfo.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbUploadDownload.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        cbMultiSiteAccess.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        checkBoxECSControlRequest.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        checkBoxECSSuperUser.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                        checkBoxFirmwareUpdate.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "UserProfile"].Position = iIndex;
                    }
                    // If the panel is SED Type and SED Panel exist in the system, then disable the Multisite setting.
                    if (PanelManager.currentPanel.IsSEDPanelPresentInSystem())
                    {
                        // When an SED panel is present in the system, multi-site access stays
                        // disabled after loading; ChangeCheckState applies the same condition to
                        // keep it unchecked. This check runs even when no row matched.
                        cbMultiSiteAccess.Enabled = false;
                    }
                    //revert the value of ucParent_p.bDataLoading_f to its original value
                    ucParent_p.bDataLoading_f = bDataLoading_stored;
                }
                catch (Exception e)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(e);
                }
            }
            catch (Exception e)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Method that sets the user control text values.
        /// </summary>
        private void vSetUITextValues()
        {
            // Every caption comes from the language table by key; the same SKSS_FIREDRILL key
            // labels both fire drill boxes, the one under panel operations and the one under panel
            // menus.
            try
            {
                lblProfileName.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PROFILENAME);
                lblAccessCode.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ACCCODE);

                gbPanelOperations.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANELOPERATIONS);
                cbSystemReset.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SYSRESET);
                cbSystemSilence.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SYSSILENCE);
                cbEventAck.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_EVENTACK);
                cbUOptFireDrill.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_FIREDRILL);
                cbF1Key.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_F1KEY);
                cbF2Key.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_F2KEY);
                cbF3Key.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_F3KEY);
                cbF4Key.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_F4KEY);
                cbMultiSiteAccess.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MULTISITEACC);

                gbPanelMenus.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANELMENUS);
                cbSystemTests.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SYSTEMTESTS);
                cbFireDrill.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_FIREDRILL);
                cbIndicatorTest.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_INDICATORTEST);
                cbWalkTestNoReport.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_WALKTESTNORPT);
                cbWalkTestwithReport.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_WALKTESTWITHRPT);
                cbDialerTest.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DIALERTEST);
                cbClearHistoryBuffer.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_CLEARHISTBUFF);
                // The select-all caption starts as the select text; chbSelUnSelAll_CheckedChanged
                // later swaps it between the select and unselect keys.
                chbSelUnSelAll.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SELECTALL);
                #region Task_1137
                // The validation message is a template with two placeholders: %s receives the
                // minimum and %d the maximum access code length from eMinMaxMiscConstants. For
                // example, a template "Use %s to %d digits" with limits 4 and 7 becomes "Use 4 to
                // 7 digits"; Replace swaps every occurrence, so placeholder order in the template
                // does not matter. Convert.ToByte takes the member's numeric value, so a limit
                // above 255 would throw and the catch would leave the remaining texts unset.
                strError_p = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DIGVALIDATION);
                strError_p = strError_p.Replace("%s", Convert.ToByte(eMinMaxMiscConstants.MIN_ACCESSCODELEN).ToString());
                strError_p = strError_p.Replace("%d", Convert.ToByte(eMinMaxMiscConstants.MAX_ACCESSCODELEN).ToString());
                #endregion
                // strNoCode_p is the text bindingAccessCode_Format shows in place of profile 1's
                // stored access code.
                strNoCode_p = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_NOCODEREQ);
                // The ECS captions depend on whether an SED panel is present in the system; they
                // are fixed when this runs and vPopulateUserProfile does not refresh them.
                checkBoxECSSuperUser.Text = SyreLix.Lang.clsLang.GET_SKSS_ECS_SUPER_USER(PanelManager.currentPanel.IsSEDPanelPresentInSystem());
                checkBoxECSControlRequest.Text = SyreLix.Lang.clsLang.GET_SKSS_ECS_CONTROL_REQUEST(PanelManager.currentPanel.IsSEDPanelPresentInSystem());

            }
            catch (Exception e)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Method that binds the user control controls to the data object.
        /// </summary>
        private void vBindValues()
        {
            try
            {
                // Bindings use formatting and OnPropertyChanged, so each edit is written to the
                // current UserProfile row as soon as Text or Checked changes, not when the control
                // loses focus. Every data member starts with UserProfile, which ties each control
                // to the row position vPopulateUserProfile moves.
                tbProfileName.DataBindings.Add(new System.Windows.Forms.Binding("Text", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // The access code binding gets Format and Parse handlers so profile 1 can show a
                // no-code text yet store "0"; they are attached before the binding joins the box's
                // DataBindings, so they are in place from its first use.
                Binding bdAcc = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userCode", true, DataSourceUpdateMode.OnPropertyChanged);
                bdAcc.Format += bindingAccessCode_Format;
                bdAcc.Parse += bindingAccessCode_Parse;
                tbAccessCode.DataBindings.Add(bdAcc);
                // Each option box binds Checked to a column named userOption plus the numeric
                // value of its eUserProfileOptions member; if eSYSTEMRESET_OFFSET had the value 3,
                // the data member would be UserProfile.userOption3.
                cbSystemReset.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSTEMRESET_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbSystemSilence.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSTEMSILENCE_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbEventAck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eEVENTACK_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbUOptFireDrill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eFIREDRILL_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbF1Key.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eF1ACCESS_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbF2Key.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eF2ACCESS_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbF3Key.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eF3ACCESS_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbF4Key.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eF4ACCESS_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // The parent boxes cbSystemTests and cbPointFunctions have their own option
                // columns, so their checked state is saved as given and not computed from their
                // child boxes.
                cbSystemTests.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSTEMTESTS_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbPointFunctions.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.ePOINTFDSABLENENABLE_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbFireDrill.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSTEMTESTFIREDRILL_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbIndicatorTest.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSTESTINDICATORTST_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbWalkTestNoReport.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSTESTWALKTNORPT_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbWalkTestwithReport.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSTESTWALKTWITHRPT_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbDialerTest.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSTESTDIALERTST_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbClearHistoryBuffer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSTESTCLEARHSTRYBUFF_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbDisableREnablePoint.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.ePTFNDISBLEENABLE_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbPointStatus.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.ePTFNPOINTSTATUS_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbSLCDeviceAdd.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.ePTFNSLCDEV_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbSLCDeviceLocator.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.ePTFNDEVLOCATOR_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbSLCMultiDeviceLocator.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.ePTFNLOCATEMULTIPLE_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbIOPointCntrl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.ePTFNIOCNTRLS_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbEvntHis.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eEVNTHIST_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbSetDT.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSETDT_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbNetworkDiagnosticsMenu.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eNETDIAGNOSTICS_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbNetworkProgrammingMenu.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eNETPROGRAMMING_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbPanelProgrammingMenu.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.ePANELPROGRAMMING_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbSysInfo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eSYSINFO_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbUploadDownload.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eUPLOADDOWNLOAD_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                cbMultiSiteAccess.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eMULTISITEACCESS_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                checkBoxECSControlRequest.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eECSCONTROLREQUEST_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Super user is bound after control request; when its bound value turns it on
                // while cascades are enabled, its CheckedChanged handler also checks control
                // request, which then writes to its own column.
                checkBoxECSSuperUser.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eECSSUPERUSER_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                checkBoxFirmwareUpdate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "UserProfile.userOption" + Convert.ToUInt16(eUserProfileOptions.eFIRMWAREUPDATE_OFFSET).ToString(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception e)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Method that reinitialize the data bindings.
        /// </summary>
        private void vReInitDataBindings()
        {
            try
            {
                // Removes every binding vBindValues adds, including the access code binding with
                // its Format and Parse handlers, so the next vBindValues call starts from empty
                // collections.
                tbProfileName.DataBindings.Clear();
                tbAccessCode.DataBindings.Clear();
                cbSystemReset.DataBindings.Clear();
                cbSystemSilence.DataBindings.Clear();
                cbEventAck.DataBindings.Clear();
                cbUOptFireDrill.DataBindings.Clear();
                cbF1Key.DataBindings.Clear();
                cbF2Key.DataBindings.Clear();
                cbF3Key.DataBindings.Clear();
                cbF4Key.DataBindings.Clear();
                cbSystemTests.DataBindings.Clear();
                cbPointFunctions.DataBindings.Clear();
                cbFireDrill.DataBindings.Clear();
                cbIndicatorTest.DataBindings.Clear();
                cbWalkTestNoReport.DataBindings.Clear();
                cbWalkTestwithReport.DataBindings.Clear();
                cbDialerTest.DataBindings.Clear();
                cbClearHistoryBuffer.DataBindings.Clear();
                cbDisableREnablePoint.DataBindings.Clear();
                cbPointStatus.DataBindings.Clear();
                cbSLCDeviceAdd.DataBindings.Clear();
                cbSLCDeviceLocator.DataBindings.Clear();
                cbSLCMultiDeviceLocator.DataBindings.Clear();
                cbIOPointCntrl.DataBindings.Clear();
                cbEvntHis.DataBindings.Clear();
                cbSetDT.DataBindings.Clear();
                cbNetworkDiagnosticsMenu.DataBindings.Clear();
                cbNetworkProgrammingMenu.DataBindings.Clear();
                cbPanelProgrammingMenu.DataBindings.Clear();
                cbSysInfo.DataBindings.Clear();
                cbUploadDownload.DataBindings.Clear();
                cbMultiSiteAccess.DataBindings.Clear();
                checkBoxECSControlRequest.DataBindings.Clear();
                checkBoxECSSuperUser.DataBindings.Clear();
                checkBoxFirmwareUpdate.DataBindings.Clear();
            }
            catch (Exception e)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Method that validates the key pressed
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event arguments.</param>
        /// <remarks>Allow only numeric characters.</remarks>
        private void tbAccessCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is handed to the shared validation helper; the maximum length comes
            // from the designer's MaxLength of 7 and the minimum from
            // bValidateUserProfileAccessCode.
            clsValidations.ValidateNumericKey(sender, e);
        }

        /// <summary>
        /// Method that selects or unselects all the check boxes and toggles the select flag.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event.</param>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Applies the parent's current bSelect_f to every box and then inverts it, so repeated
            // calls alternate: with the flag true, a call checks everything and sets it false, and
            // the next call unchecks everything and sets it true.
            try
            {
                //read the current select flag
                bool checkState = ucParent_p.bSelect_f;
                //to select all the checkboxes loop through them one by one and set the checkstate
                ChangeCheckState(this, checkState);
                ucParent_p.bSelect_f = !ucParent_p.bSelect_f;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Based on checkstate set the checkboxes
        /// </summary>
        /// <param name="parentControl"></param>
        /// <param name="checkState"></param>
        private void ChangeCheckState(Control parentControl, bool checkState)
        {
            //iterate through the control
            foreach (Control control in parentControl.Controls)
            {
                //if it is check box control
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = checkState;
                     // After the bulk value is applied, multi-site access is set back to unchecked
                     // whenever an SED panel is present, so bulk selection leaves it unchecked in
                     // that case; the match is by control Name.
                     if(((CheckBox)control).Name == cbMultiSiteAccess.Name && PanelManager.currentPanel.IsSEDPanelPresentInSystem())
                    {
                        ((CheckBox)control).Checked = false;
                    }
                }
                //if it is groupbox or panel iterate through the controls
                else if ((control is GroupBox) || (control is System.Windows.Forms.Panel))
                {
                    // Recursion descends into GroupBox and Panel children, which is how the boxes
                    // inside panel1, gbPanelOperations and gbPanelMenus are reached from the
                    // top-level control; TableLayoutPanel derives from Panel, so it is walked too.
                    // Each assignment can raise CheckedChanged, so with cascades on, the
                    // system-test and point-function handlers also rewrite their children to the
                    // same value.
                    ChangeCheckState(control, checkState);
                }
            }
        }

        /// <summary>
        /// Method that set the button text.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event.</param>
        private void chbSelUnSelAll_CheckedChanged(object sender, EventArgs e)
        {
            // The toggle itself sits in panel1, so ChangeCheckState also assigns it; its value
            // already equals checkState, so no further CheckedChanged is raised and this handler
            // does not re-enter.
            try
            {
                //set the flag to the check box state
                ucParent_p.bSelect_f = chbSelUnSelAll.Checked;                
                bool checkState = ucParent_p.bSelect_f;
                //to select all the checkboxes loop through them one by one and set the checkstate
                ChangeCheckState(this, checkState);
                // The caption names the next action: after selecting everything it offers
                // unselect, and after clearing it offers select.
                if (!ucParent_p.bSelect_f)
                {
                    chbSelUnSelAll.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SELECTALL);
                }
                else
                {
                    chbSelUnSelAll.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_UNSELECTALL);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Event triggered when the status of the ECS super user check box has been changed.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event parameter.</param>
        private void checkBoxECSSuperUser_CheckedChanged(object sender, EventArgs e)
        {
            // Checking super user also checks control request, but only while the parent's
            // bDataLoading_f is true, which vPopulateUserProfile turns off while loading a row;
            // unchecking super user leaves control request as it is.
            if (ucParent_p.bDataLoading_f && checkBoxECSSuperUser.Checked)
            {
                checkBoxECSControlRequest.Checked = true;
            }
        }

        /// <summary>
        /// Method that select all the system test options.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event argument.</param>
        private void cbSystemTests_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors cbSystemTests into its six sub-tests only while bDataLoading_f is true,
                // so values loaded from a row are shown as stored rather than overwritten by the
                // parent box. For example, unchecking System Tests with the flag on unchecks fire
                // drill, indicator test, both walk tests, dialer test and clear history buffer.
                if (ucParent_p.bDataLoading_f)
                {
                    cbFireDrill.Checked = cbSystemTests.Checked;
                    cbIndicatorTest.Checked = cbSystemTests.Checked;
                    cbWalkTestNoReport.Checked = cbSystemTests.Checked;
                    cbWalkTestwithReport.Checked = cbSystemTests.Checked;
                    cbDialerTest.Checked = cbSystemTests.Checked;
                    cbClearHistoryBuffer.Checked = cbSystemTests.Checked;
                }
            }
            catch (Exception e1)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e1);
            }
        }

        /// <summary>
        /// Method that select all the point functions options.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event argument.</param>
        private void cbPointFunctions_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule for point functions: disable/enable point, point status, SLC device
                // address, both SLC locators and I/O point control follow the parent box only
                // while bDataLoading_f is true.
                if (ucParent_p.bDataLoading_f)
                {
                    cbDisableREnablePoint.Checked = cbPointFunctions.Checked;
                    cbPointStatus.Checked = cbPointFunctions.Checked;
                    cbSLCDeviceAdd.Checked = cbPointFunctions.Checked;
                    cbSLCDeviceLocator.Checked = cbPointFunctions.Checked;
                    cbSLCMultiDeviceLocator.Checked = cbPointFunctions.Checked;
                    cbIOPointCntrl.Checked = cbPointFunctions.Checked;
                }
            }
            catch (Exception e1)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e1);
            }
        }

        /// <summary>
        /// Event that validates the access code is valid.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event arguments.</param>
        private void tbAccessCode_Validating(object sender, CancelEventArgs e)
        {
            // Modified is set by user edits and reset when Text is assigned in code, so text
            // pushed by the binding does not trigger validation. An empty box skips the check, so
            // clearing the code is accepted here; only a too-short non-empty code is rejected.
            try
            {
                // Validate if the access code has been modified by the user
                // and the access code length is greater than 0
                if (tbAccessCode.Modified && tbAccessCode.Text.Length > 0)
                {
                    // The boolean result is not used; the outcome reaches WinForms through
                    // e.Cancel, which the call sets on failure.
                    bValidateUserProfileAccessCode(sender, e);
                }
            }
            catch (Exception e1)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e1);
            }
        }

        /// <summary>
        /// Method that updates the current tree node with the new profile name.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event arguments.</param>
        private void tbProfileName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Validate if the user tries to update the admin user profile
                if (byteSelUPNode_p != 1)
                {
                    // Profile 1 keeps its tree node name; for any other id the trimmed text, for
                    // example "  Night  " becoming "Night", goes to the parent's current tree node
                    // on every change, including changes the binding makes when a row is loaded.
                    ucParent_p.vSetCurrentTreeNodeName(tbProfileName.Text.Trim());
                }
            }
            catch (Exception e1)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e1);
            }
        }

        /// <summary>
        /// Method that validates a user profile access code.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event arguments.</param>
        /// <returns>Valid user access flag.</returns>
        private bool bValidateUserProfileAccessCode(object sender, CancelEventArgs e)
        {
            // Only the minimum length is checked here; the maximum is held by the box's MaxLength.
            // With a minimum of 4, "123" shows strError_p on the error icon and cancels
            // validation, which holds focus in the box, while "1234" clears the error and returns
            // true.
            try
            {
                // Validate the length of the code.
                if (tbAccessCode.Text.Length < Convert.ToByte(eMinMaxMiscConstants.MIN_ACCESSCODELEN))
                {
                    epUserCode.SetError(tbAccessCode, strError_p );
                    e.Cancel = true;
                    return false;
                }

                // Clear removes the errors of every control on this ErrorProvider, and in this
                // class only the access code box is given one.
                epUserCode.Clear();
                return true;
            }
            catch (Exception e1)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e1);
                return false;
            }
        }

        /// <summary>
        /// The event raised when the control writes the access code back to the data source.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event argument.</param>
        /// <remarks>The admin user profile always stores "0".</remarks>
        private void bindingAccessCode_Parse(object sender, ConvertEventArgs e)
        {
            try
            {
                // Validate if the user profile is the admin one
                if (byteSelUPNode_p == 1)
                {
                    // Whatever is typed, profile 1's code is stored as "0"; this also keeps the
                    // no-code text shown by bindingAccessCode_Format from being written back into
                    // userCode.
                    e.Value = "0";
                }
            }
            catch (Exception e1)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e1);
            }
        }

        /// <summary>
        /// The event raised when the control formats the access code for display.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">Event argument.</param>
        /// <remarks>The admin user profile shows the no code required label.</remarks>
        private void bindingAccessCode_Format(object sender, ConvertEventArgs e)
        {
            try
            {
                // Validate if the user profile is the admin one
                if (byteSelUPNode_p == 1)
                {
                    // Profile 1 shows strNoCode_p in place of its stored value, while other
                    // profiles display the stored code unchanged. Because this reads
                    // byteSelUPNode_p, that field must be current before the binding position
                    // moves.
                    e.Value = strNoCode_p;
                }
            }
            catch (Exception e1)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(e1);
            }
        }

        /// <summary>
        /// Method to trigger HelpContext Event when user clicks on Help Icon.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="hlpevent">Event.</param>
        private void pnlUserProfiles_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

        }

        #endregion Methods
    }
}
