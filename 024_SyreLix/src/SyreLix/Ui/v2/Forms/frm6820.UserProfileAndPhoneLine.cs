using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SyreLix.Utility;
using MT.WindowsUI.NavigationPane;
using CyneNor;
using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Summary description for frm6820.
    /// </summary>
    public partial class frm6820 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Displays the Selected Node's
        /// Name, Access Code and Enabled Options
        /// </summary>
        private void PopulateUserProfile()
        {          
            string strFilter = null;
            // Clears epUserCode before another profile is shown, so nothing it holds for the
            // previous profile carries over to the new one.
            epUserCode.Clear();
 
            // byteSelUPNode picks one of three editing rules. A value of 1 keeps the option boxes
            // editable but locks the name and code. A value of 2 locks the options and the name
            // but leaves the code editable. Any other value unlocks everything. Only Enabled
            // changes here; the shown values come from the binding position set further down.
            if (byteSelUPNode == 1)
            {
                //Disable modification of name and access code of selected profile Engineer(Administrator_Profile)
                btnSelectAll.Enabled = true;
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

                // The code box is locked for profile 1 as well, since bindingAccessCode_Format
                // shows a fixed text for it and bindingAccessCode_Parse stores 0 for it.
                tbProfileName.Enabled = false;
                tbAccessCode.Enabled = false;
            }
            else if (byteSelUPNode == 2)
            {
                //Disable modification of options but enable access code modification
                btnSelectAll.Enabled = false;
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


                // The name stays locked in this branch too, so only values other than 1 and 2
                // reach the branch that allows renaming.
                tbProfileName.Enabled = false;
                tbAccessCode.Enabled = true;
            }
            else
            {
                //Enable modification of profile and access code and options of selected profile
                btnSelectAll.Enabled = true;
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
            }

            // The enable rules above stay in force even when the lookup below finds no row or
            // throws.
            try
            {
                // The selection number is written as a quoted literal; for example, 3 gives the
                // filter [userId] = '3'.
                strFilter = "[userId] = '" + byteSelUPNode + "'";
                DataRow[] drUserProfileRows = dsConfiguration.Tables["UserProfile"].Select(strFilter);
                // If no row matches, the positions are left unchanged. The controls keep showing
                // the row they showed before, while their Enabled states already follow the new
                // selection.
                if (drUserProfileRows.Length > 0)
                {
                    // A binding position is an index into the bound list, so the row's index in
                    // Rows is the right position only while that list keeps the table's row order.
                    // When userId repeats, only the first matching row is used.
                    int iIndex = dsConfiguration.Tables["UserProfile"].Rows.IndexOf(drUserProfileRows[0]);
                    // Each bound control's BindingContext is asked for the manager of
                    // dsConfiguration/UserProfile and moved to the same index. This makes the
                    // name, the code and every option box show the selected profile's row. Any
                    // control added to BindUserProfileDetails needs a matching line here.
                    tbProfileName.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    tbAccessCode.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;

                    cbSystemReset.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbSystemSilence.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbEventAck.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbUOptFireDrill.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbF1Key.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbF2Key.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbF3Key.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbF4Key.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;

                    cbSystemTests.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbPointFunctions.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbFireDrill.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbIndicatorTest.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbWalkTestNoReport.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbWalkTestwithReport.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbDialerTest.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbClearHistoryBuffer.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbDisableREnablePoint.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbPointStatus.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbSLCDeviceAdd.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbSLCDeviceLocator.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbSLCMultiDeviceLocator.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbIOPointCntrl.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbEvntHis.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbSetDT.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbNetworkDiagnosticsMenu.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbNetworkProgrammingMenu.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbPanelProgrammingMenu.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbSysInfo.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbUploadDownload.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;
                    cbMultiSiteAccess.BindingContext[dsConfiguration, "UserProfile"].Position = iIndex;

                }
            }
            catch (Exception ex)
            {
                // A failure in the lookup or positioning is only logged; the tree is still
                // refreshed afterwards.
                clsLogger.LogMessageToFile(ex);
            }
            tvUserProfile.Refresh();
        }
        /// <summary>
        /// Single Procedure for Binding all the controls on the User Profile Page
        /// this procedure is explicitly called
        /// </summary>
        private void BindUserProfileDetails()
        {
            // Must run once per set of bindings. WinForms throws when a second binding is added
            // for the same property of a control, so ReInitializeUserProfile has to clear them
            // before this runs again. An exception is logged and stops the remaining bindings from
            // being added, leaving later controls unbound. All bindings use formatting and
            // OnPropertyChanged, so each keystroke or check is written straight into the current
            // UserProfile row.
            try
            {

                //Select Data from Profile Name with profileName Column of Chosen Row in
                //User Profile Data Table
                tbProfileName.DataBindings.Add(new Binding("Text", dsConfiguration, "UserProfile.userName", true, DataSourceUpdateMode.OnPropertyChanged));

                //Select Data from Access Code Text Box with userCode Column of Chosen Row in
                //User Profile Data Table
                Binding bindingAccessCode = new Binding("Text", dsConfiguration, "UserProfile.userCode", true, DataSourceUpdateMode.OnPropertyChanged);
                // Format changes what the box displays and Parse changes what is written back.
                // Both act only for profile 1 and leave other profiles' codes as the binding
                // produced them.
                bindingAccessCode.Format += new ConvertEventHandler(bindingAccessCode_Format);
                bindingAccessCode.Parse += new ConvertEventHandler(bindingAccessCode_Parse);
                tbAccessCode.DataBindings.Add(bindingAccessCode);

                //Select User Options from User Options Groupbox with userOption Column of Chosen Row in
                //User Profile Data Table
                //System Reset
                cbSystemReset.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.SystemReset), true, DataSourceUpdateMode.OnPropertyChanged));
                //System Silence
                cbSystemSilence.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.SystemSilence), true, DataSourceUpdateMode.OnPropertyChanged));
                //Event Ack
                cbEventAck.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.EventAckReset), true, DataSourceUpdateMode.OnPropertyChanged));
                //User Options Fire Drill
                cbUOptFireDrill.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" +
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.FireDrill), true, DataSourceUpdateMode.OnPropertyChanged));
                //F1 Key
                cbF1Key.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.AlarmF1Key), true, DataSourceUpdateMode.OnPropertyChanged));
                //F2 Key
                cbF2Key.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.AlarmF2Key), true, DataSourceUpdateMode.OnPropertyChanged));
                //F3 Key
                cbF3Key.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.AlarmF3Key), true, DataSourceUpdateMode.OnPropertyChanged));
                //F4 Key
                cbF4Key.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.AlarmF4Key), true, DataSourceUpdateMode.OnPropertyChanged));

                //System Tests - Menus
                cbSystemTests.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.SystemTestsMenu), true, DataSourceUpdateMode.OnPropertyChanged));
                //Point Functions - Menus
                cbPointFunctions.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.PointFunctionsMenu), true, DataSourceUpdateMode.OnPropertyChanged));
                //System Tests Options Fire Drill
                cbFireDrill.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.FireDrillTest), true, DataSourceUpdateMode.OnPropertyChanged));
                
                //Indicator Test
                cbIndicatorTest.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.IndicatorTestTest), true, DataSourceUpdateMode.OnPropertyChanged));
                //Walk Test No Report
                cbWalkTestNoReport.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.WalkTestNoReport), true, DataSourceUpdateMode.OnPropertyChanged));
                
                //WalkTest with Report
                cbWalkTestwithReport.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.WalkTestReport), true, DataSourceUpdateMode.OnPropertyChanged));
                //Dialler Test
                cbDialerTest.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.DiallerTest), true, DataSourceUpdateMode.OnPropertyChanged));
                //Clear History Buffer
                cbClearHistoryBuffer.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.ClearHistoryBuffer), true, DataSourceUpdateMode.OnPropertyChanged));

                //Disable/Enable Points
                cbDisableREnablePoint.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.DisableEnablePoints), true, DataSourceUpdateMode.OnPropertyChanged));
                
                //Point Status
                cbPointStatus.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.PointStatus), true, DataSourceUpdateMode.OnPropertyChanged));
                
                //SLC Device Add
                cbSLCDeviceAdd.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.SLCDeviceAdd), true, DataSourceUpdateMode.OnPropertyChanged));
                
                //SLC Device Locator
                cbSLCDeviceLocator.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.SLCDeviceLocator), true, DataSourceUpdateMode.OnPropertyChanged));
                // Like every option box, this one binds to a column named userOption followed by
                // the numeric value of its eUserProfileOptions member. For example, an enum value
                // of 12 would bind to the column userOption12.
                cbSLCMultiDeviceLocator.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.SLCMultiDeviceLocator), true, DataSourceUpdateMode.OnPropertyChanged));
                
                //I/O Point Control
                cbIOPointCntrl.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.IOPointControl), true, DataSourceUpdateMode.OnPropertyChanged));
                
                //Event History Menu
                cbEvntHis.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.EventHistory), true, DataSourceUpdateMode.OnPropertyChanged));
                //Set Date and Time Menu
                cbSetDT.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.DateTimeSet), true, DataSourceUpdateMode.OnPropertyChanged));
                //Network Diagnostics - Menu
                cbNetworkDiagnosticsMenu.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.NetworkDiagnosticsMenu), true, DataSourceUpdateMode.OnPropertyChanged));

                //System Programming-Menus
                cbNetworkProgrammingMenu.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.NetworkProgrammingMenu), true, DataSourceUpdateMode.OnPropertyChanged));
                cbPanelProgrammingMenu.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.PanelProgrammingMenu), true, DataSourceUpdateMode.OnPropertyChanged));

                cbSysInfo.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.SysInfo), true, DataSourceUpdateMode.OnPropertyChanged));
                cbUploadDownload.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" + 
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.UploadDownload), true, DataSourceUpdateMode.OnPropertyChanged));
                // The option boxes bound here are the same set that PopulateUserProfile positions
                // and ReInitializeUserProfile clears and resets. All three lists must stay in step
                // when a box is added or removed.
                cbMultiSiteAccess.DataBindings.Add(new Binding("Checked", dsConfiguration, "UserProfile.userOption" +
                    System.Convert.ToUInt16(DsConfig.eUserProfileOptions.MultiplePanels), true, DataSourceUpdateMode.OnPropertyChanged)); 
                

                //Change Caption and Description on the Navigation Bar Buttons
                //after the data is visible and user can already change it
                navigbtnUserProfile.OnNavigateBarButtonCaptionDescriptionChanged += new NavigateBarButton.OnNavigateBarButtonCaptionDescriptionChangedEventHandler(vChangeCaptionDescription);
            }
            catch (Exception ex)
            {
                // A failure is only logged. Because the caption handler is attached last, an
                // earlier failure also leaves vChangeCaptionDescription unsubscribed.
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Stores the access code 0 (no code required) for Profile1 - Engineer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindingAccessCode_Parse(object sender, ConvertEventArgs e)
        {
            try
            {
            // For profile 1, whatever reaches the row is the code 0. The SelectedNode check keeps
            // this from acting while no tree node is chosen. For any other profile the typed value
            // goes through unchanged; for example, 1234 is stored as 1234.
            if (tvUserProfile.SelectedNode != null && byteSelUPNode == 1)
            {
                e.Value = "0";// Code for PROFILE1 alll the time
            }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Text that will be visible all time for Profile1 - Engineer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindingAccessCode_Format(object sender, ConvertEventArgs e)
        {
            try
            {
            // Shows a fixed text instead of the stored code only for profile 1 with a node
            // selected. If that text is ever written back, Parse replaces it with 0, so the text
            // itself never reaches the row.
            if (tvUserProfile.SelectedNode != null && byteSelUPNode == 1)
            {
                e.Value = "N/A - no code required"; 
            }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Resets all the Profile Controls on this page
        /// </summary>
        private void ReInitializeUserProfile()
        {
            try
            {
                // Bindings are cleared before the values are reset. While OnPropertyChanged
                // bindings are still active, unchecking a box or clearing a text would write those
                // blanks into the current UserProfile row.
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
                cbFireDrill.DataBindings.Clear();
                cbIndicatorTest.DataBindings.Clear();
                cbWalkTestNoReport.DataBindings.Clear();
                cbWalkTestwithReport.DataBindings.Clear();
                cbDialerTest.DataBindings.Clear();
                cbClearHistoryBuffer.DataBindings.Clear();
                cbPointFunctions.DataBindings.Clear();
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

                // With the bindings gone, these resets touch only the controls. The controls stay
                // blank until the next BindUserProfileDetails and PopulateUserProfile.
                tbProfileName.Clear();
                tbAccessCode.Clear();
                cbSystemReset.Checked = false;
                cbSystemSilence.Checked = false;
                cbEventAck.Checked = false;
                cbUOptFireDrill.Checked = false;
                cbF1Key.Checked = false;
                cbF2Key.Checked = false;
                cbF3Key.Checked = false;
                cbF4Key.Checked = false;

                cbSystemTests.Checked = false;
                cbPointFunctions.Checked = false;
                cbFireDrill.Checked = false;
                cbIndicatorTest.Checked = false;
                cbWalkTestNoReport.Checked = false;
                cbWalkTestwithReport.Checked = false;
                cbDialerTest.Checked = false;
                cbClearHistoryBuffer.Checked = false;
                cbDisableREnablePoint.Checked = false;
                cbPointStatus.Checked = false;
                cbSLCDeviceAdd.Checked = false;
                cbSLCDeviceLocator.Checked = false;
                cbSLCMultiDeviceLocator.Checked = false;
                cbIOPointCntrl.Checked = false;
                cbEvntHis.Checked = false;
                cbSetDT.Checked = false;
                cbNetworkDiagnosticsMenu.Checked = false;
                cbNetworkProgrammingMenu.Checked = false;
                cbPanelProgrammingMenu.Checked = false;
                cbSysInfo.Checked = false;
                cbUploadDownload.Checked = false; 
                cbMultiSiteAccess.Checked = false;
                
                // Delegate removal matches on target and method, so this new delegate instance
                // detaches the handler that BindUserProfileDetails added. Without it, each rebind
                // would add one more subscription.
                navigbtnUserProfile.OnNavigateBarButtonCaptionDescriptionChanged -= new NavigateBarButton.OnNavigateBarButtonCaptionDescriptionChangedEventHandler(vChangeCaptionDescription);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// This method is called when the User Profile Page is load initially
        /// or when the Profile Name is changed by the user
        /// This method makes sure that the Tree shows the name of the profile just changed as the Node value.
        /// </summary>
        public void vInitUserProfileTreeNodes()
        {
            try
            {
                string strUserName = null;
                DataRowCollection drCollectionTemp =  dsConfiguration.Tables["UserProfile"].Rows;
                // An empty or missing table renames nothing, and the nodes keep their current
                // texts.
                if (drCollectionTemp != null && drCollectionTemp.Count > 0)
                {                  
                    // The loop runs over tree nodes, not rows, and reads the row at the same
                    // index, so node N is named from row N. Extra rows are ignored. More nodes
                    // than rows throws an IndexOutOfRangeException, which is logged after the
                    // earlier nodes have already been renamed.
                    for (int iLoop = 0; iLoop < tvUserProfile.Nodes.Count; iLoop++)
                    {
                        // ToString turns a DBNull name into an empty string, which leaves nothing
                        // after the dash.
                        strUserName = drCollectionTemp[iLoop]["userName"].ToString();
                        // The profile number comes from the node's position; for example, index 2
                        // with userName Operator gives Profile3 - Operator.
                        tvUserProfile.Nodes[iLoop].Text =  "Profile" + (iLoop + 1) + " - " + strUserName;                    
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
        /// This method sets the selected TreeNodeName with "ProfileN - UserName"
        /// </summary>
        /// <param name="strNewText"></param>
        private void vSetCurrentTreeNodeName(string strNewText)
        {
            try
            {
                // Numbers the node by its Tag rather than its position, unlike
                // vInitUserProfileTreeNodes. For example, a Tag of 4 and the text Guard give
                // Profile4 - Guard, while a null Tag leaves the number out. With no selected node,
                // the NullReferenceException is caught and logged and nothing is renamed.
                tvUserProfile.SelectedNode.Text = "Profile" + tvUserProfile.SelectedNode.Tag + " - " + strNewText;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// This Method Populates the Phone Line Tab
        /// </summary>
        private void PopulatePhoneLineTab()
        {
            // Fresh arrays drop the rows of any previous panel. Until Select replaces them they
            // hold a single null entry, so SavePhoneLineTab then fails and reports the error
            // instead of writing into the old panel's rows.
            drPhone1 = new DataRow[1];
            drPhone2 = new DataRow[1];
            string strFilter = null;
            try
            {
                ReInitializePhoneLineTab();
                // flashHeader links a panel and a flash data type to an SKId. For example, panel 2
                // gives [fhdrPid] = 2 AND [fhdrDataType] = followed by the numeric Phone_Line
                // value.
                strFilter = "[fhdrPid] = " + byteSelPanelID + " AND [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.Phone_Line);
                drSKId = dsConfiguration.Tables["flashHeader"].Select(strFilter);
                // Without a matching header, nothing below runs and drPhone1 and drPhone2 keep
                // their null entries. When several headers match, only the first is used.
                if (drSKId.Length > 0)
                {
                    iSKId = System.Convert.ToInt32(drSKId[0]["SKId"]);

                    //Make Sure that only the Line 1 is displayed on Line 1 - Tab1   
                    try
                    {
                        strFilter = "[SKId] = " + iSKId + "AND [lineNumber] = 1";
                        drPhone1 = dsConfiguration.Tables["PhoneLine"].Select(strFilter);
                        tbLine1Prefix.Text = System.Convert.ToString(drPhone1[0]["prefix"]);
                        tbLine1NoOfRings.Text = System.Convert.ToString(drPhone1[0]["answerRings"]);
                        cbLine1AnsMacBypassMode.Checked = System.Convert.ToBoolean(drPhone1[0]["AMB"]);
                        cbLine1PhoneLineMonitorEnabled.Checked = System.Convert.ToBoolean(drPhone1[0]["lineMonitor"]);
                        // The selection is made by value, so it relies on the combo box's
                        // ValueMember holding the TT_Pulse codes.
                        cboLine1TTOrPulseDialing.SelectedValue = drPhone1[0]["TT_Pulse"];
                        // dial_66_34 drives the pair of radio buttons: true checks European and
                        // false checks US, so exactly one of them is set.
                        rdbLine1European.Checked = System.Convert.ToBoolean(drPhone1[0]["dial_66_34"]);
                        rdbLine1US.Checked = !System.Convert.ToBoolean(drPhone1[0]["dial_66_34"]);
                        cbLine1Disabled.Checked = System.Convert.ToBoolean(drPhone1[0]["lineUnused"]);
                        cbLine1DialToneDisabled.Checked = System.Convert.ToBoolean(drPhone1[0]["disableDialTone"]);
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                    //Make Sure that only the Line 2 is displayed on Line 2 - Tab2 
                    try
                    {
                        strFilter = "[SKId] = '" + iSKId + "'AND[lineNumber] = '2'";
                        drPhone2 = dsConfiguration.Tables["PhoneLine"].Select(strFilter);

                        tbLine2Prefix.Text = System.Convert.ToString(drPhone2[0]["prefix"]);
                        tbLine2NoOfRings.Text = System.Convert.ToString(drPhone2[0]["answerRings"]);
                        cbLine2AnsMacBypassMode.Checked = System.Convert.ToBoolean(drPhone2[0]["AMB"]);
                        cbLine2PhoneLineMonitorEnabled.Checked = System.Convert.ToBoolean(drPhone2[0]["lineMonitor"]);
                        cboLine2TTOrPulseDialing.SelectedValue = drPhone2[0]["TT_Pulse"];
                        rdbLine2European.Checked = System.Convert.ToBoolean(drPhone2[0]["dial_66_34"]);
                        rdbLine2US.Checked = !System.Convert.ToBoolean(drPhone2[0]["dial_66_34"]);
                        cbLine2Disabled.Checked = System.Convert.ToBoolean(drPhone2[0]["lineUnused"]);
                        cbLine2DialToneDisabled.Checked = System.Convert.ToBoolean(drPhone2[0]["disableDialTone"]);
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures of the header lookup or of the SKId conversion, such as a
                // DBNull SKId. Either case leaves both line pages unloaded.
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Copies the Control values back into the Datarows,
        /// these rows represent data to be saved on the Flash.
        /// </summary>
        private void SavePhoneLineTab()
        {
            //Select Rows from DataTable and modify the same to change data being hold in the table.

            try
            {
                // Writes into the rows found by the last PopulatePhoneLineTab, so it must follow
                // that call for the same panel. Text box values are assigned as strings and
                // converted by the DataRow to each column's type. Text that cannot be converted
                // for a typed column throws here.
                drPhone1[0]["prefix"] = tbLine1Prefix.Text;
                drPhone1[0]["answerRings"] = tbLine1NoOfRings.Text;
                drPhone1[0]["AMB"] = cbLine1AnsMacBypassMode.Checked;
                drPhone1[0]["lineMonitor"] = cbLine1PhoneLineMonitorEnabled.Checked;
                drPhone1[0]["TT_Pulse"] = cboLine1TTOrPulseDialing.SelectedValue;
                // Only the European button is stored: checked saves true to dial_66_34, and false
                // stands for US.
                drPhone1[0]["dial_66_34"] = rdbLine1European.Checked;
                drPhone1[0]["lineUnused"] = cbLine1Disabled.Checked;
                drPhone1[0]["disableDialTone"] = cbLine1DialToneDisabled.Checked;

                drPhone2[0]["prefix"] = tbLine2Prefix.Text;
                drPhone2[0]["answerRings"] = tbLine2NoOfRings.Text;
                drPhone2[0]["AMB"] = cbLine2AnsMacBypassMode.Checked;
                drPhone2[0]["lineMonitor"] = cbLine2PhoneLineMonitorEnabled.Checked;
                drPhone2[0]["TT_Pulse"] = cboLine2TTOrPulseDialing.SelectedValue;
                drPhone2[0]["dial_66_34"] = rdbLine2European.Checked;
                drPhone2[0]["lineUnused"] = cbLine2Disabled.Checked;
                drPhone2[0]["disableDialTone"] = cbLine2DialToneDisabled.Checked;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                // Unlike a failed load, a failed save is shown to the user as well as logged.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips AcceptChanges, so rows already edited keep their pending
                // changes. On success, AcceptChanges marks every PhoneLine row as unchanged, not
                // just these two, after which RejectChanges can no longer restore the earlier
                // values.
                return;
            }

            //Accept Changes in the DataTable DataRows
            //This is so that it reflects the data flashed on the panel.
            dsConfiguration.Tables["PhoneLine"].AcceptChanges(); 
        }
    }
} //End of namespace SyreLix.Ui.v2.Forms
