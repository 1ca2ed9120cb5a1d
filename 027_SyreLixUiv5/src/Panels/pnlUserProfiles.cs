/*
 * Edits one row of the owner's "UserProfile" table through data-bound check boxes and two text
 * boxes. The owner first passes itself to vSetConfigObject, then calls vInitConfigObject, which
 * clears and rebuilds every binding against its dataset. After that it calls vPopulateUserProfile
 * each time a profile is chosen; that method sets which controls can be edited for the profile
 * kind and moves every control's binding position to the matching row. The selected profile id is
 * kept in a field that the access-code Format and Parse handlers and the profile-name handler
 * read. Flags held by the owner decide whether the select-all toggle and the group check boxes
 * cascade to other boxes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Dal;
using SyreLix.Utility;
using SyreLix.Ui.v5.UserControls;
using BrasaNo;

namespace SyreLix.Ui.v5.Panels
{
    public partial class pnlUserProfiles : UserControl
    {
        #region Class Variables

        /// <summary>
        /// Set to true once vSetConfigObject has stored the owner. It is public so code outside the
        /// class can test it; nothing in this class reads it.
        /// </summary>
        public bool bIsInitialized_f = false;
        /// <summary>
        /// Id of the profile now shown. vPopulateUserProfile sets it before moving any binding
        /// position, so the Format and Parse handlers and the profile-name handler already see the
        /// new profile when the rebound values arrive.
        /// </summary>
        private byte byteSelUPNode_p;
        /// <summary>
        /// Owner that supplies dsConfiguration_f, the bSelect_f and bDataLoading_f flags, and the
        /// tree-node rename. It stays null until vSetConfigObject runs, so handlers that use it
        /// before then throw, and the ones wrapped in try blocks only log.
        /// </summary>
        private uc6820 ucParent_p = null;
        /// <summary>
        /// Access-code length message, built once in vSetUITextValues with the minimum and maximum
        /// lengths already filled in.
        /// </summary>
        private string strError_p;
        /// <summary>
        /// Text shown in the access-code box instead of the stored code while the default profile
        /// is selected.
        /// </summary>
        private string strNoCode_p;

        #endregion

        #region Form Events

        public pnlUserProfiles()
        {
            // Must run before vSetUITextValues, because that method writes into controls that
            // exist only after the designer code has created them.
            InitializeComponent();

            vSetUITextValues();
        }


        /// <summary>
        /// Only stores the owner. It must be called before vInitConfigObject, whose bindings read
        /// the owner's dataset.
        /// </summary>
        public void vSetConfigObject(uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;

                // This flag is the only sign that the owner was set; vSetConfigObject never checks
                // it before a rebind.
                bIsInitialized_f = true;
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        /// <summary>
        /// Clears the old bindings before adding new ones, so it can be called again, for example
        /// after the owner replaces its dataset, without creating duplicates.
        /// </summary>
        public void vInitConfigObject()
        {
            try
            {
                // Clearing first is required. Adding a second binding to the same property of a
                // control throws, and vBindValues has a single try block, so that exception would
                // leave every later control unbound.
                vReInitDataBindings();
                vBindValues();
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        /// <summary>
        /// Shows the profile with the given id. It first sets the Enabled state of each control for
        /// the profile kind, then moves each bound control to the first UserProfile row whose
        /// userId matches. It returns without changes when no owner or no dataset is set.
        /// </summary>
        public void vPopulateUserProfile(byte _byteUserID)
        {
            try
            {
                if (ucParent_p == null)
                    return;

                if (ucParent_p.dsConfiguration_f == null)
                    return;

                // Stored before the row lookup. If no row matches, the id still changes while the
                // bound controls stay on their earlier row.
                byteSelUPNode_p = _byteUserID;
                string strFilter = string.Empty;

                // Default profile: every option box is editable, but the name and access code are
                // locked. Through the Format handler the code box shows strNoCode_p instead of the
                // stored value.
                if (byteSelUPNode_p == (byte)DsConfig.eUserProfiles.eUP_Default_User)
                {
                    //def user stuff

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

                    // The control-request box is unlocked only while super user is unchecked. When
                    // super user is checked, its Enabled state is left as it was.
                    if (!checkBoxECSSuperUser.Checked)
                        checkBoxECSControlRequest.Enabled = true;

                    tbProfileName.Enabled = false;
                    tbAccessCode.Enabled = false;
                }
                else if (byteSelUPNode_p == (byte)DsConfig.eUserProfiles.eUP_Standard_User)
                {
                    //std user stuff

                    chbSelUnSelAll.Enabled = false;
                    // Standard profile: the select-all toggle and every option box become
                    // read-only, and only the access code stays editable.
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

                    tbProfileName.Enabled = false;
                    tbAccessCode.Enabled = true;
                }
                else
                {
                    // Any other id is treated as a user-created profile, so the name, the code and
                    // every option box can be edited.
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

                    tbProfileName.Enabled = true;
                    tbAccessCode.Enabled = true;

                    checkBoxECSSuperUser.Enabled = true;

                    if (!checkBoxECSSuperUser.Checked)
                        checkBoxECSControlRequest.Enabled = true;
                }

                // The inner try sends failures in the row lookup to the log after the Enabled
                // states above have already been applied.
                try
                {
                    // Builds a DataTable.Select expression that compares userId with the id as
                    // text. For example, id 3 gives "[userId] = '3'".
                    strFilter = "[userId] = '" + byteSelUPNode_p + "'";
                    DataRow[] rDataRow = ucParent_p.dsConfiguration_f.Tables["UserProfile"].Select(strFilter);

                    // With no matching row nothing moves, so the controls keep showing whichever
                    // row was current before.
                    if (rDataRow.Length > 0)
                    {
                        // Turns the matched row into an index, because a binding position is a
                        // list index and not a key value.
                        int iPos = ucParent_p.dsConfiguration_f.Tables["UserProfile"].Rows.IndexOf(rDataRow[0]);

                        // Each control's own BindingContext is used. Controls that share one
                        // context share one CurrencyManager, so after the first assignment the
                        // rest find the position already set; a control with a separate context
                        // still needs its own assignment.
                        tbProfileName.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        tbAccessCode.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbSystemReset.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbSystemSilence.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbEventAck.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbUOptFireDrill.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbF1Key.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbF2Key.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbF3Key.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbF4Key.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbSystemTests.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbPointFunctions.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbFireDrill.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbIndicatorTest.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbWalkTestNoReport.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbWalkTestwithReport.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbDialerTest.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbClearHistoryBuffer.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbDisableREnablePoint.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbPointStatus.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbSLCDeviceAdd.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbSLCDeviceLocator.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbSLCMultiDeviceLocator.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbIOPointCntrl.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbEvntHis.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbSetDT.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbNetworkDiagnosticsMenu.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbNetworkProgrammingMenu.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbPanelProgrammingMenu.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbSysInfo.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbUploadDownload.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        cbMultiSiteAccess.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        checkBoxECSControlRequest.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                        checkBoxECSSuperUser.BindingContext[ucParent_p.dsConfiguration_f, "UserProfile"].Position = iPos;
                    }
                }
                catch (System.Exception excp)
                {
                    clsLogger.LogMessageToFile(excp);
                }
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        #endregion

        #region General Functions

        /// <summary>
        /// Replaces designer captions with text looked up through clsLang for both labels, both
        /// group boxes, the operation options, the panel-test options and the toggle. The other
        /// check boxes keep their designer text. It also builds the two messages used later.
        /// </summary>
        private void vSetUITextValues()
        {
            //set lang vars
            try
            {
                lblProfileName.Text = clsLang.strGetValue(clsLang.SKSS_PROFILENAME);
                lblAccessCode.Text = clsLang.strGetValue(clsLang.SKSS_ACCCODE);

                gbPanelOperations.Text = clsLang.strGetValue(clsLang.SKSS_PANELOPERATIONS);
                cbSystemReset.Text = clsLang.strGetValue(clsLang.SKSS_SYSRESET);
                cbSystemSilence.Text = clsLang.strGetValue(clsLang.SKSS_SYSSILENCE);
                cbEventAck.Text = clsLang.strGetValue(clsLang.SKSS_EVENTACK);
                cbUOptFireDrill.Text = clsLang.strGetValue(clsLang.SKSS_FIREDRILL);
                cbF1Key.Text = clsLang.strGetValue(clsLang.SKSS_F1KEY);
                cbF2Key.Text = clsLang.strGetValue(clsLang.SKSS_F2KEY);
                cbF3Key.Text = clsLang.strGetValue(clsLang.SKSS_F3KEY);
                cbF4Key.Text = clsLang.strGetValue(clsLang.SKSS_F4KEY);
                cbMultiSiteAccess.Text = clsLang.strGetValue(clsLang.SKSS_MULTISITEACC);

                gbPanelMenus.Text = clsLang.strGetValue(clsLang.SKSS_PANELMENUS);
                cbSystemTests.Text = clsLang.strGetValue(clsLang.SKSS_SYSTEMTESTS);
                cbFireDrill.Text = clsLang.strGetValue(clsLang.SKSS_FIREDRILL);
                cbIndicatorTest.Text = clsLang.strGetValue(clsLang.SKSS_INDICATORTEST);
                cbWalkTestNoReport.Text = clsLang.strGetValue(clsLang.SKSS_WALKTESTNORPT);
                cbWalkTestwithReport.Text = clsLang.strGetValue(clsLang.SKSS_WALKTESTWITHRPT);
                cbDialerTest.Text = clsLang.strGetValue(clsLang.SKSS_DIALERTEST);
                cbClearHistoryBuffer.Text = clsLang.strGetValue(clsLang.SKSS_CLEARHISTBUFF);

                // The toggle starts with the select-all caption; chbSelUnSelAll_CheckedChanged
                // switches it after each press.
                chbSelUnSelAll.Text = clsLang.strGetValue(clsLang.SKSS_SELECTALL);


                // The template's %s becomes the minimum access-code length and %d the maximum.
                // With a template "Enter %s to %d digits" and lengths 4 and 7, the result is
                // "Enter 4 to 7 digits".
                strError_p = clsLang.strGetValue(clsLang.SKSS_DIGVALIDATION);
                strError_p = strError_p.Replace("%s",
                    Convert.ToByte(DsConfig.eMinMaxMiscConstants.eMM_MinUsrAccessCodeLength).ToString());

                strError_p = strError_p.Replace("%d",
                    Convert.ToByte(DsConfig.eMinMaxMiscConstants.eMM_MaxUsrAccessCodeLength).ToString());

                // Used only by bindingAccessCode_Format.
                strNoCode_p = clsLang.strGetValue(clsLang.SKSS_NOCODEREQ);
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        /// <summary>
        /// Binds every control to the UserProfile table of the owner's dataset through a
        /// "UserProfile.column" navigation path, so all of them follow one row position.
        /// OnPropertyChanged writes each edit to the current row at once, so checking a box changes
        /// the dataset without waiting for focus to leave the control.
        /// </summary>
        private void vBindValues()
        {
            try
            {
                tbProfileName.DataBindings.Add(new Binding("Text", ucParent_p.dsConfiguration_f,
                    "UserProfile.userName", true, DataSourceUpdateMode.OnPropertyChanged));

                // The access-code binding is kept in a variable so that Format and Parse can be
                // attached; both replace the value only for the default profile.
                Binding binding = new Binding("Text", ucParent_p.dsConfiguration_f,
                    "UserProfile.userCode", true, DataSourceUpdateMode.OnPropertyChanged);

                binding.Format += new ConvertEventHandler(bindingAccessCode_Format);
                binding.Parse += new ConvertEventHandler(bindingAccessCode_Parse);

                tbAccessCode.DataBindings.Add(binding);

                // Option columns are named userOption followed by the numeric value of the
                // matching enum member. A member with value 5 would bind to userOption5, so
                // renumbering the enum moves the box to a different column.
                cbSystemReset.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                    "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_SystemReset,
                    true, DataSourceUpdateMode.OnPropertyChanged));

                cbSystemSilence.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                    "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_SystemSilence,
                    true, DataSourceUpdateMode.OnPropertyChanged));

                cbEventAck.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                    "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_EventAcknowledge,
                    true, DataSourceUpdateMode.OnPropertyChanged));

                cbUOptFireDrill.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                    "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_FireDrill,
                    true, DataSourceUpdateMode.OnPropertyChanged));

                cbF1Key.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                    "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_F1KeyAccess,
                    true, DataSourceUpdateMode.OnPropertyChanged));

                cbF2Key.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                    "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_F2KeyAccess,
                    true, DataSourceUpdateMode.OnPropertyChanged));

                cbF3Key.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                    "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_F3KeyAccess,
                    true, DataSourceUpdateMode.OnPropertyChanged));

                cbF4Key.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                    "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_F4KeyAccess,
                    true, DataSourceUpdateMode.OnPropertyChanged));

                cbSystemTests.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                    "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_SystemTests,
                    true, DataSourceUpdateMode.OnPropertyChanged));

                cbPointFunctions.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_PointFunctions,
                   true, DataSourceUpdateMode.OnPropertyChanged));
                   
                cbFireDrill.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_FireDrill,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbIndicatorTest.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_IndicatorTest,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbWalkTestNoReport.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_WalkTestNoReport,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbWalkTestwithReport.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_WalkTestWithReport,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbDialerTest.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_DialerTest,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbClearHistoryBuffer.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_ClearHistoryBuffer,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbDisableREnablePoint.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_DisableEnablePoint,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbPointStatus.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_PointStatus,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbSLCDeviceAdd.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_SetSLCDeviceAddress,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbSLCDeviceLocator.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_SLCDeviceLocator,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbSLCMultiDeviceLocator.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_SLCMultiDeviceLocator,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbIOPointCntrl.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_IOPointControl,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbEvntHis.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_EventHist,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbSetDT.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_SetTimeDate,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbNetworkDiagnosticsMenu.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_NetworkDiagnostics,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbNetworkProgrammingMenu.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_NetworkProgramming,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbPanelProgrammingMenu.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_PnlProgramming,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbSysInfo.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_SystemInformation,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbUploadDownload.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_UploadDownload,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                cbMultiSiteAccess.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_Pgm_MultiSiteAccess,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                // The two ECS boxes are bound like the others, so the super-user handler's change
                // to control request is also written to the current row.
                checkBoxECSControlRequest.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_ECS_ControlRequest,
                   true, DataSourceUpdateMode.OnPropertyChanged));

                checkBoxECSSuperUser.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f,
                   "UserProfile.userOption" + (UInt16)DsConfig.eUserProfileOptions.eUPO_ECS_SuperUser,
                   true, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        /// <summary>
        /// Removes every binding that vBindValues adds, for the same set of controls. A control
        /// added to one list but not the other would get a duplicate binding on the next
        /// vInitConfigObject.
        /// </summary>
        private void vReInitDataBindings()
        {
            //clean up data bindings if any

            try
            {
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
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Passes each keystroke to clsValidations.ValidateNumericKey, which receives the event
        /// args and so can reject the key. The box's MaxLength of 7 caps the length, and the
        /// minimum length is checked in Validating.
        /// </summary>
        private void tbAccessCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsValidations.ValidateNumericKey(sender, e);
        }

        /// <summary>
        /// F1 handler. It resolves the help file path, warns and stops only when the status is
        /// eNotFound, and otherwise opens the user-profile topic.
        /// </summary>
        private void pnlUserProfiles_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            clsSharedMethods shMethod = new clsSharedMethods();
            string strHelpFile = shMethod.GetHelpFilePath();
            int nFileStatus = shMethod.FileExists(strHelpFile);

            if (nFileStatus == (int)clsSharedProp.eHelpFileStatus.eNotFound)
            {
                MessageBox.Show("The SKSS Help file does not exist",
                    "SKSS Help",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);

                return;
            }

            // HelpNavigator.TopicId takes the topic as a string, so the integer value of
            // eSKHId_USERPROFILE is converted to text.
            Help.ShowHelp(this, strHelpFile, HelpNavigator.TopicId,
                Convert.ToInt32(clsSharedProp.eSKSSHelpIds.eSKHId_USERPROFILE).ToString());
        }

        /// <summary>
        /// Applies the owner's bSelect_f to every check box, then inverts the flag so the next
        /// click does the opposite. For example, with the flag false all boxes are cleared and the
        /// flag becomes true.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                bool _bSel = ucParent_p.bSelect_f;
                ChangeCheckState(this, _bSel);

                ucParent_p.bSelect_f = !ucParent_p.bSelect_f;
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        /// <summary>
        /// Walks the control tree depth first, setting each CheckBox and recursing into GroupBox
        /// and Panel children; TableLayoutPanel counts as a Panel. Disabled boxes are changed too.
        /// Each change raises CheckedChanged, so the group boxes and the super-user box can cascade
        /// further when bDataLoading_f is true.
        /// </summary>
        private void ChangeCheckState(Control parentControl, bool checkState)
        {
            foreach (Control c in parentControl.Controls)
            {
                if (c is CheckBox)
                    ((CheckBox)c).Checked = checkState;
                else if ((c is GroupBox) || (c is Panel))
                    ChangeCheckState(c, checkState);
            }

            return;
        }

        /// <summary>
        /// Handler for the toggle button. It stores its state in the owner's bSelect_f, applies
        /// that state to every check box and switches the caption. When checked, all boxes are
        /// checked and the caption offers unselect-all; when unchecked, the reverse.
        /// </summary>
        private void chbSelUnSelAll_CheckedChanged(object sender, EventArgs e)
        {
            //SelectAll-UnselectAll
            try
            {
                ucParent_p.bSelect_f = this.chbSelUnSelAll.Checked;

                bool _bSel = ucParent_p.bSelect_f;
                // The toggle is a CheckBox inside panel1, so it is visited too. It already holds
                // this state, so setting it raises no second CheckedChanged and the handler does
                // not run again.
                ChangeCheckState(this, _bSel);

                if (!ucParent_p.bSelect_f)
                    this.chbSelUnSelAll.Text = clsLang.strGetValue(clsLang.SKSS_SELECTALL);
                else
                    this.chbSelUnSelAll.Text = clsLang.strGetValue(clsLang.SKSS_UNSELECTALL);
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        /// <summary>
        /// Keeps the two ECS boxes consistent while the owner's bDataLoading_f is true. Checking
        /// super user also checks control request and locks it; unchecking super user unlocks
        /// control request but leaves it checked.
        /// </summary>
        private void checkBoxECSSuperUser_CheckedChanged(object sender, EventArgs e)
        {
            // With the flag false, neither the forced check nor the Enabled change happens.
            if (ucParent_p.bDataLoading_f == false)
                return;

            if (checkBoxECSSuperUser.Checked == true)
                checkBoxECSControlRequest.Checked = true;

            // This Enabled rule matches the one vPopulateUserProfile applies, except that this one
            // can also lock the box.
            checkBoxECSControlRequest.Enabled = !checkBoxECSSuperUser.Checked;
        }
        #endregion

        #region Programming Menu Options Events

        /// <summary>
        /// Group box for the panel tests. When bDataLoading_f is true it copies its state to the
        /// six test boxes listed under it. Changes to those six boxes do not flow back to it.
        /// </summary>
        private void cbSystemTests_CheckedChanged(object sender, EventArgs e)
        {
            //Pgm-Systemests
            try
            {
                if (ucParent_p.bDataLoading_f == true)
                {
                    // Each assignment goes through an OnPropertyChanged binding, so the matching
                    // userOption column of the current row changes at once.
                    cbFireDrill.Checked = cbSystemTests.Checked;
                    cbIndicatorTest.Checked = cbSystemTests.Checked;
                    cbWalkTestNoReport.Checked = cbSystemTests.Checked;
                    cbWalkTestwithReport.Checked = cbSystemTests.Checked;
                    cbDialerTest.Checked = cbSystemTests.Checked;
                    cbClearHistoryBuffer.Checked = cbSystemTests.Checked;
                }
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        /// <summary>
        /// Group box for point functions. When bDataLoading_f is true it copies its state to the
        /// six point boxes listed under it, the same way cbSystemTests_CheckedChanged does for the
        /// tests.
        /// </summary>
        private void cbPointFunctions_CheckedChanged(object sender, EventArgs e)
        {
            //pgm-point functions
            try
            {
                if (ucParent_p.bDataLoading_f == true)
                {
                    cbDisableREnablePoint.Checked = cbPointFunctions.Checked;
                    cbPointStatus.Checked = cbPointFunctions.Checked;
                    cbSLCDeviceAdd.Checked = cbPointFunctions.Checked;
                    cbSLCDeviceLocator.Checked = cbPointFunctions.Checked;
                    cbSLCMultiDeviceLocator.Checked = cbPointFunctions.Checked;
                    cbIOPointCntrl.Checked = cbPointFunctions.Checked;
                }
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        #endregion

        #region Validation Events

        /// <summary>
        /// Runs only when the user has changed the text and it is not empty, so an empty code
        /// passes. Values loaded through binding also pass, because they do not set Modified.
        /// </summary>
        private void tbAccessCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (tbAccessCode.Modified && tbAccessCode.Text.Length > 0)
                    bValidateUserProfileAccessCode(sender, e);
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        #endregion

        #region Textbox Events

        /// <summary>
        /// Renames the owner's current tree node to the trimmed profile name for every profile
        /// except the default one. It also fires when the binding loads a new row's name, because
        /// that sets Text.
        /// </summary>
        private void tbProfileName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The default-profile check uses byteSelUPNode_p, which is already updated by the
                // time a new row's name is loaded.
                if (byteSelUPNode_p != (byte)DsConfig.eUserProfiles.eUP_Default_User)
                {
                    ucParent_p.vSetCurrentTreeNodeName(tbProfileName.Text.Trim());
                }
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        #endregion

        #region Binding Events

        /// <summary>
        /// Checks only the minimum length, because the box's MaxLength limits the maximum. On
        /// failure it shows strError_p, cancels the event so focus stays in the box, and returns
        /// false. On success it clears the error icon and returns true. The only caller ignores the
        /// returned value.
        /// </summary>
        bool bValidateUserProfileAccessCode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A code one digit shorter than the minimum fails here; a code of exactly the
                // minimum length passes.
                if (tbAccessCode.Text.Length < Convert.ToByte(DsConfig.eMinMaxMiscConstants.eMM_MinUsrAccessCodeLength))
                {
                    epUserCode.SetError(tbAccessCode, strError_p);
                    e.Cancel = true;
                    return false;
                }
                else
                {
                    epUserCode.Clear();
                    return true;
                }
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
                return false;
            }
        }

        /// <summary>
        /// Converts text to the dataset value. For the default profile every write stores "0" in
        /// userCode whatever the box shows, so the strNoCode_p text produced by Format is replaced
        /// before it is stored. For other profiles the typed text is stored unchanged.
        /// </summary>
        private void bindingAccessCode_Parse(object sender, ConvertEventArgs e)
        {
            //databinding parse event. for converting to dataset
            try
            {
                //user profile default is not needed to be saved
                //only clients is needed to be saved
                if (byteSelUPNode_p == (byte)DsConfig.eUserProfiles.eUP_Default_User)
                    e.Value = "0";
            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        /// <summary>
        /// Converts the dataset value to text. For the default profile the stored code is replaced
        /// by strNoCode_p; for other profiles the stored value is shown as it is.
        /// </summary>
        private void bindingAccessCode_Format(object sender, ConvertEventArgs e)
        {
            //databinding format event. for converting to control        
            try
            {
                //user profile default has no config data        
                if (byteSelUPNode_p == (byte)DsConfig.eUserProfiles.eUP_Default_User)
                    e.Value = strNoCode_p;

            }
            catch (System.Exception excp)
            {
                clsLogger.LogMessageToFile(excp);
            }
        }

        #endregion
    }
}
