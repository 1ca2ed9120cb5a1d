/*
 * Shows and edits a panel's customer account details by binding text boxes to the PcAccountInfo
 * table of the current panel's OLDDSCONFIG data set, and binds the across-sites silence/reset
 * option to the NetworkComputer table. Once the control is initialized, each edit that reaches the
 * data set is copied from the first row of the PcAccountInfo default view to every other row, so
 * all chassis carry the same customer data. The owner calls vSetConfigObject to bind and start
 * this copying; vPopulateValues clears the old bindings before binding again. For brands other
 * than SCHNEIDER and MORLEY, three cascading combo boxes pick a customer, site and building from
 * PersistentVariables.Instance.CSBList. The choice is written into the parent's
 * selectedAutoSyncCustomerDetails, and the saved AutoSyncCustomerDetails is used to preselect it.
 */
#region Includes
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using static PanelInterface.Enums;
using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Lang;
using SyreLix.Ui.Classes;
using System.Linq;
using SyreLix.Ui.UserControls;
using System.Collections.Generic;
using SyreLix.Ui.Auth_Management;
using Honeywell.Licensing.Common.Framework.Models;
#endregion

namespace SyreLix.Ui.UI
{
    public partial class pnlCustomerInfo : UserControl
    {
        #region Variables In component
        /// <summary>
        /// Set by vSetConfigObject after the first binding. Until then nameBinding_BindingComplete
        /// does not copy edits to the other PcAccountInfo rows, so binding itself cannot trigger
        /// UpdateAllTables.
        /// </summary>
        public bool bIsInitialized_f;
        Byte byteSelPanelID_p;
        /// <summary>
        /// Scratch row array reused by vPopulateValues and vUpdateCustomerInfoTable. It first holds
        /// flashHeader matches and is then overwritten with PcAccountInfo rows.
        /// </summary>
        private DataRow []adrPCAccnt_p;
        /// <summary>
        /// Owner control. It supplies the saved auto-sync selection (AutoSyncCustomerDetails),
        /// receives the working one (selectedAutoSyncCustomerDetails) and holds the
        /// displayAutoSyncStatus callback. It is null until vSetConfigObject runs, so the combo
        /// handlers depend on that call having happened.
        /// </summary>
        uc6820 ucParent_p;
        /// <summary>
        /// Matches one character that is not an ASCII letter, digit, whitespace or backspace. The
        /// \b in the C# string is the backspace character, not a regex word boundary. The KeyPress
        /// handlers reject any key this matches.
        /// </summary>
        private Regex alphaNumericRegex = new Regex("[^a-zA-Z0-9\\s\b]");
        #endregion

        #region Variables In Code
        /// <summary>
        /// These three lists are the DataSource objects of the customer, site and building combo
        /// boxes. The site and building lists are cleared and refilled in place, which is why their
        /// combos are unbound and rebound after each refill.
        /// </summary>
        private List<Customer> _customers;
        private List<Site> _sites;
        private List<Building> _buildingDetails;
        /// <summary>
        /// Column names of PcAccountInfo shared by the bindings, the copy in UpdateAllTables and
        /// the projection in IsCustomerInfoIdenticalForAllPanels. Any change here must match the
        /// table schema.
        /// </summary>
        private const string strColName = "name";
        private const string strColContact = "contact";
        private const string strColAddress = "address";
        private const string strColCity = "city";
        private const string strColState = "state";
        private const string strColzip = "zip";
        private const string strCustomerPhone = "customerPhone";
        /// <summary>
        /// Row of NetworkComputer whose index positions the currency manager behind the
        /// ChkAcrossSites binding.
        /// </summary>
        private DataRow adrSilenceResetData_p;
        #endregion

        #region constructor
        /// <summary>
        /// Only builds the controls and their localized labels. No data is bound here, because the
        /// current panel's data set is attached later by vSetConfigObject.
        /// </summary>
        public pnlCustomerInfo()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it overwrites the designer's label texts with
            // localized strings.
            vSetUITextValues();
            _customers = new List<Customer>();
            _sites = new List<Site>();
            _buildingDetails = new List<Building>();
        }//end of constructor
        #endregion

        #region to set Configuration object reference
        //Set the configuration object parameters
        public void vSetConfigObject(uc6820 _ucParent)
        {
            try
            {
                // Order matters here. The parent is stored before anything reads it, and controls
                // are bound before bIsInitialized_f is set, so the initial binding does not copy
                // values; copying is enabled only afterwards.
                ucParent_p = _ucParent;
                vBindControls();
                bIsInitialized_f = true;
                if(PanelManager.currentPanel != null) 
                {
                    clsBrand.ENUM_DongleState eConfigBrandForPanel = UILayerUtility.GetConfigBrandForPanel(PanelManager.currentPanel);
                    if (eConfigBrandForPanel == clsBrand.ENUM_DongleState.SCHNEIDER 
                        || eConfigBrandForPanel == clsBrand.ENUM_DongleState.MORLEY)
                    {
                        // For these two brands the CLSS auto-sync controls are hidden and no site
                        // details are loaded, so selectedAutoSyncCustomerDetails is left
                        // untouched.
                        AutoSyncDetailsVisibility(false);
                    }
                    else
                    {
                        AutoSyncDetailsVisibility(true);
                        if (ucParent_p.AutoSyncCustomerDetails != null)
                        {
                            // The designer starts this box checked, so CheckedChanged fires here
                            // only when the saved value is false, and that run takes the unchecked
                            // branch of chkAutoSyncOnCLSS_CheckedChanged. A saved true raises no
                            // event, so the login and license check does not run at load.
                            chkAutoSyncOnCLSS.Checked = ucParent_p.AutoSyncCustomerDetails.IsAutoSync;
                            // An empty or null saved status is shown as "No".
                            lblSyncedToCLSSValue.Text = string.IsNullOrEmpty(ucParent_p.AutoSyncCustomerDetails.AutoSyncedToCLSS) ? "No" : ucParent_p.AutoSyncCustomerDetails.AutoSyncedToCLSS;
                        }
                        // Called explicitly because setting Checked above may not have raised
                        // CheckedChanged. It fills or disables the combos from the current box
                        // state.
                        InitializeSiteDetails();
                        
                        // Lets the parent push sync status text back into this panel, possibly
                        // from another thread; see DisplayAutoSyncStatus.
                        ucParent_p.displayAutoSyncStatus = DisplayAutoSyncStatus;
                    }
                }
                
            }
            catch (Exception _excep)
            {
                // Any failure above is logged and swallowed, so bIsInitialized_f may already be
                // true even if later steps did not run.
                clsLogger.LogMessageToFile(_excep);
            } //catch

        } //end of vSetConfigObject
        /// <summary>
        /// Shows or hides all ten CLSS-related labels, the check box and the combos together.
        /// </summary>
        private void AutoSyncDetailsVisibility(bool isVisible)
        {
            try
            {
                lblAutoSyncOnCLSS.Visible = isVisible;
                chkAutoSyncOnCLSS.Visible = isVisible;
                LblCustomer.Visible = isVisible;
                CboCustomers.Visible = isVisible;
                LblSite.Visible = isVisible;
                CboSites.Visible = isVisible;
                LblBuilding.Visible = isVisible;
                CboBuildings.Visible = isVisible;
                lblSyncedToCLSS.Visible = isVisible;
                lblSyncedToCLSSValue.Visible = isVisible;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);    
            }
        }

        /// <summary>
        /// Moves the status text onto the UI thread. BeginInvoke queues the update without blocking
        /// the caller, so the label may change only after this method returns.
        /// </summary>
        private void DisplayAutoSyncStatus(string status)
        {
            try
            {
                if (InvokeRequired)
                {
                    // Is Invoke required, call the internal Invoke property
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        lblSyncedToCLSSValue.Text = status;
                    }));
                }
                else
                {
                    // Reset/Update text without needing to invoke
                    lblSyncedToCLSSValue.Text = status;
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, not the exception message.
                clsLogger.LogMessageToFile("pnlCustomerInfo", "DisplayAutoSyncStatus", $"Error :{ex.StackTrace}");
            }
        }
        #endregion

        #region populate Data

        //To populate with panel 1 data by default
        public void vPopulateValues()
        {
            // Rebinds from scratch. vReInitializeAccountInfoTab must run before vBindControls,
            // because WinForms throws when a second binding is added for the same control
            // property.
            String strFilter = String.Empty;
            try
            {
                vReInitializeAccountInfoTab();
                vBindControls();
                IsCustomerInfoIdenticalForAllPanels();
                // Builds a filter of the form [fhdrDataType] = 'N', where N is the numeric value
                // of PC_ACCOUNT_INFO, so only flash headers of the account-info type match.
                strFilter = "[fhdrDataType] = '" + Convert.ToUInt16(flashDataType.PC_ACCOUNT_INFO).ToString() + "'";
                adrPCAccnt_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(strFilter);

                // The first view row is copied to all other rows only when an account-info header
                // exists and the PcAccountInfo table has rows. Otherwise the data is shown as
                // stored.
                if (adrPCAccnt_p.Length != 0)
                {
                    adrPCAccnt_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Select();

                    if (adrPCAccnt_p.Length != 0)
                    {
                        UpdateAllTables();
                    }
                }

                //Set the silent reset data
                adrSilenceResetData_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkComputer"].Rows[0];

                if(adrSilenceResetData_p != null)
                {
                    // The index of Rows[0] is 0, so moving the NetworkComputer currency manager
                    // there makes the check box show the first row's SilenceResetAcrossSites. An
                    // empty NetworkComputer table makes Rows[0] throw, and the catch below logs
                    // it.
                    int iRowIndex = PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkComputer"].Rows.IndexOf(adrSilenceResetData_p);
                    ChkAcrossSites.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "NetworkComputer"].Position = iRowIndex;

                }
            }
            catch (Exception ex)
            {
                // Errors anywhere above, including a null currentPanel, are logged and the tab is
                // left as far as it got.
                clsLogger.LogMessageToFile(ex);
            }
        }//PopulateValues()


        /// <summary>
        /// Projects the seven customer columns of PcAccountInfo into a new table and groups its
        /// rows by the first projected column, the name. It returns true only when the number of
        /// groups holding more than one row equals the row count, and false when any exception
        /// occurs.
        /// </summary>
        private bool IsCustomerInfoIdenticalForAllPanels()
        {
            bool isIdentical = false;
            try
            {
                string pcName = "PcAccountInfo";

                //Check if all panels have same data
                DataTable uniquedt = PanelManager.currentPanel.OLDDSCONFIG.Tables[pcName].DefaultView.ToTable(false,strColName, strColContact, strColAddress, strColCity,
                    strColState, strColzip, strCustomerPhone);
                if (uniquedt.AsEnumerable().GroupBy(r => r[0]).Where(gr => gr.Count() > 1).Count() == uniquedt.Rows.Count)
                {
                    isIdentical = true;
                }
                return isIdentical;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return isIdentical;
            }
        }

        /// <summary>
        /// Get the PcAccount data for first chassis, and replicate to remaining chassis.
        /// </summary>
        private void UpdateAllTables()
        {
            // get the pagedata for first chassis, and apply to remaing chassis
            DataView resetviewrow = PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].DefaultView;
            // The source is row 0 of the default view, not of the table, so any Sort set on that
            // view decides which row's values win; vUpdateCustomerInfoTable sets "SKid ASC".
            // Target rows are addressed by table index starting at 1. With three rows, table rows
            // 1 and 2 receive the seven customer columns of view row 0. The panel phone lines are
            // not copied.
            int index = 0;
            for (int i = 1; i < PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows.Count; i++)
            {
                PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows[i][strColName] = resetviewrow[index][strColName];
                PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows[i][strColContact] = resetviewrow[index][strColContact];
                PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows[i][strColAddress] = resetviewrow[index][strColAddress];
                PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows[i][strColCity] = resetviewrow[index][strColCity];
                PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows[i][strColState] = resetviewrow[index][strColState];
                PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows[i][strColzip] = resetviewrow[index][strColzip];
                PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows[i][strCustomerPhone] = resetviewrow[index][strCustomerPhone];
            }
            // AcceptChanges marks every PcAccountInfo row unchanged, so neither the copies nor the
            // triggering edit show as modified in RowState afterwards.
            PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].AcceptChanges();
        }
        #endregion

        #region text value settings
        /// <summary>
        /// Replaces label and group texts with localized strings from clsLang; the three phone
        /// example labels share one key.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {

                lblName.Text = clsLang.strGetValue(clsLang.SKSS_NAME);
                lblContact.Text = clsLang.strGetValue(clsLang.SKSS_CONTACT);
                lblCustPhone.Text = clsLang.strGetValue(clsLang.SKSS_CUSTPHONE);
                lblAddress.Text = clsLang.strGetValue(clsLang.SKSS_ADDRESS);
                lblCity.Text = clsLang.strGetValue(clsLang.SKSS_CITY);
                lblState.Text = clsLang.strGetValue(clsLang.SKSS_STATE);
                lblZip.Text = clsLang.strGetValue(clsLang.SKSS_ZIP);
                lblPanelPh1.Text = clsLang.strGetValue(clsLang.SKSS_PHLINE1);
                lblPanelPh2.Text = clsLang.strGetValue(clsLang.SKSS_PHLINE2);
                lblPhExample1.Text = clsLang.strGetValue(clsLang.SKSS_PH_EXAMPLE);
                lblPhExample2.Text = clsLang.strGetValue(clsLang.SKSS_PH_EXAMPLE);
                lblPhExample3.Text = clsLang.strGetValue(clsLang.SKSS_PH_EXAMPLE);
                lblStateExample.Text = clsLang.strGetValue(clsLang.SKSS_STATE_EXAMPLE);
                lblZipExample.Text = clsLang.strGetValue(clsLang.SKSS_ZIP_EXAMPLE);
                gbSilenceResetOption.Text = clsLang.strGetValue(clsLang.SKSS_SILENCE_RESET_OPTION);
                LblAcrossSites.Text = clsLang.strGetValue(clsLang.SKSS_ACROSS_SITES);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region bind controls
        //Forms bind controls with Datastet
        internal void vBindControls()
        {
            try
            {
                // These limits from eMinMaxMiscConstants override the designer's MaxLength values.
                // The masked boxes get four more than their base limit.
                tbAddress.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MaxAddress);
                tbName.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MaxName);
                tbContact.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MaxContact);
                tbCustPhone.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MaxPhone + 4);
                tbCity.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MaxCity);
                tbState.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MaxState);
                tbZip.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MaxZip + 4);
                tbPanelPh1.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MaxPhone + 4);
                tbPanelPh2.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MaxPhone + 4);

                // Each data member is "PcAccountInfo.<column>", so the box follows the current row
                // of the PcAccountInfo currency manager in this control's BindingContext.
                // OnPropertyChanged writes to the data set on every Text change, not only when the
                // box loses focus.
                Binding nameBinding = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG,
                    "PcAccountInfo." + strColName, true, DataSourceUpdateMode.OnPropertyChanged);
                Binding contactBinding = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG,
                   "PcAccountInfo." + strColContact, true, DataSourceUpdateMode.OnPropertyChanged);
                Binding addressBinding = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG,
                    "PcAccountInfo." + strColAddress, true, DataSourceUpdateMode.OnPropertyChanged);
                Binding cityBinding = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG,
                    "PcAccountInfo." + strColCity, true, DataSourceUpdateMode.OnPropertyChanged);
                Binding stateBinding = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG,
                    "PcAccountInfo." + strColState, true, DataSourceUpdateMode.OnPropertyChanged);
                Binding zipBinding = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG,
                    "PcAccountInfo." + strColzip, true, DataSourceUpdateMode.OnPropertyChanged);
                Binding custPhoneBinding = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG,
                    "PcAccountInfo." + strCustomerPhone, true, DataSourceUpdateMode.OnPropertyChanged);
                Binding panelPhoneLine1Binding = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG,
                    "PcAccountInfo.panelPhoneLine1", true, DataSourceUpdateMode.OnPropertyChanged);
                Binding panelPhoneLine2Binding = new Binding("Text", PanelManager.currentPanel.OLDDSCONFIG,
                    "PcAccountInfo.panelPhoneLine2", true, DataSourceUpdateMode.OnPropertyChanged);

                // All nine text bindings share one handler, so an edit in any of them, the panel
                // phone lines included, triggers the copy to the other rows.
                nameBinding.BindingComplete+= new BindingCompleteEventHandler(nameBinding_BindingComplete);
                contactBinding.BindingComplete+= new BindingCompleteEventHandler(nameBinding_BindingComplete);
                addressBinding.BindingComplete+= new BindingCompleteEventHandler(nameBinding_BindingComplete);
                cityBinding.BindingComplete+= new BindingCompleteEventHandler(nameBinding_BindingComplete);
                stateBinding.BindingComplete+= new BindingCompleteEventHandler(nameBinding_BindingComplete);
                zipBinding.BindingComplete+= new BindingCompleteEventHandler(nameBinding_BindingComplete);
                custPhoneBinding.BindingComplete+= new BindingCompleteEventHandler(nameBinding_BindingComplete);
                panelPhoneLine1Binding.BindingComplete+= new BindingCompleteEventHandler(nameBinding_BindingComplete);
                panelPhoneLine2Binding.BindingComplete+= new BindingCompleteEventHandler(nameBinding_BindingComplete);

                tbName.DataBindings.Add(nameBinding);
                tbContact.DataBindings.Add(contactBinding);
                tbAddress.DataBindings.Add(addressBinding);
                tbCity.DataBindings.Add(cityBinding);
                tbState.DataBindings.Add(stateBinding);
                tbZip.DataBindings.Add(zipBinding);
                tbCustPhone.DataBindings.Add(custPhoneBinding);
                tbPanelPh1.DataBindings.Add(panelPhoneLine1Binding);
                tbPanelPh2.DataBindings.Add(panelPhoneLine2Binding);

                // Binds the silence/reset option to the current NetworkComputer row;
                // vPopulateValues later sets that row position.
                ChkAcrossSites.DataBindings.Add(new Binding("Checked", PanelManager.currentPanel.OLDDSCONFIG, "NetworkComputer.SilenceResetAcrossSites", true, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Runs after every binding transfer. Only transfers from control to data set after
        /// initialization trigger UpdateAllTables, so loading values into the boxes never causes a
        /// copy. A single keystroke in a bound box can therefore rewrite all other PcAccountInfo
        /// rows and accept changes.
        /// </summary>
        private void nameBinding_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            //If control is already initilized
            if (bIsInitialized_f && e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                //Update all the associated tables
                UpdateAllTables();
            }
        }
        #endregion

        #region Reinitialize account info tab fields

        /// <summary>
        /// Undoes vBindControls so that vPopulateValues can bind again, against a possibly
        /// different current panel's data set.
        /// </summary>
        internal void vReInitializeAccountInfoTab()
        {
            try
            {
                // A removed binding still writes its text box into the data under Mono, so the
                // boxes cleared below would blank the customer; each binding stops writing first.
                foreach (Control tb in new Control[] { tbName, tbContact, tbAddress, tbCity, tbState, tbZip, tbCustPhone, tbPanelPh1, tbPanelPh2 })
                    foreach (Binding binding in tb.DataBindings)
                        binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                // Emptying the collections lets vBindControls add fresh bindings later without a
                // duplicate-property error.
                tbName.DataBindings.Clear();
                tbContact.DataBindings.Clear();
                tbAddress.DataBindings.Clear();
                tbCity.DataBindings.Clear();
                tbState.DataBindings.Clear();
                tbZip.DataBindings.Clear();
                tbCustPhone.DataBindings.Clear();
                tbPanelPh1.DataBindings.Clear();
                tbPanelPh2.DataBindings.Clear();

                // The boxes are emptied only after they are detached, so the blank text stays on
                // screen until new bindings load the next panel's values.
                tbName.Clear();
                tbContact.Clear();
                tbAddress.Clear();
                tbCity.Clear();
                tbState.Clear();
                tbZip.Clear();
                tbCustPhone.Clear();
                tbPanelPh1.Clear();
                tbPanelPh2.Clear();

                // The check box binding is removed too, but its Checked state stays as it is until
                // the control is rebound.
                ChkAcrossSites.DataBindings.Clear();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region HelpRequested event
        private void pnlCustomerInfo_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
        }//pnlCustomerInfo_HelpRequested
        #endregion

        #region update customer info
        //Synchronize the customer data with panel configration of all panels
        internal void vUpdateCustomerInfoTable(Byte _bytePanelId)
        {
            try
            {
                // With one row or none there is no other chassis to synchronize, so the method
                // returns early.
                if (PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows.Count <= 1)
                {
                    return;
                }
                //Get the skid
                string strFilter;
                // The filter pairs the given panel id with the account-info data type. The first
                // matching header's SKId then selects that panel's PcAccountInfo row.
                strFilter = "[fhdrPid] = '" + _bytePanelId.ToString() + "' AND ";
                strFilter = strFilter +
                    "[fhdrDataType] = '" +
                    Convert.ToUInt16(flashDataType.PC_ACCOUNT_INFO).ToString() + "'";
                adrPCAccnt_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(strFilter);

                if (adrPCAccnt_p.Length != 0)
                {
                    int iSKID;
                    iSKID = Convert.ToInt32(adrPCAccnt_p[0]["SKId"]);

                    strFilter = "[SKId] = " + iSKID.ToString();
                    adrPCAccnt_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Select(strFilter);
                }

                //Get the sk id of current panel
                DataView dvpanelinfo = PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].DefaultView;
                // This Sort stays on the shared default view, so UpdateAllTables below, and later
                // calls, also treat the lowest-SKid row as the source.
                dvpanelinfo.Sort = "SKid ASC";

                //Fill the Customer name with the current panel
                adrPCAccnt_p[0][strColName] = dvpanelinfo[0][strColName];
                // The selected panel row receives the seven customer columns of the lowest-SKid
                // row, in the same way as the name above.
                adrPCAccnt_p[0][strColContact] = dvpanelinfo[0][strColContact];
                adrPCAccnt_p[0][strColAddress] = dvpanelinfo[0][strColAddress];
                adrPCAccnt_p[0][strColCity] = dvpanelinfo[0][strColCity];
                adrPCAccnt_p[0][strColState] = dvpanelinfo[0][strColState];
                adrPCAccnt_p[0][strColzip] = dvpanelinfo[0][strColzip];
                adrPCAccnt_p[0][strCustomerPhone] = dvpanelinfo[0][strCustomerPhone];
                // The copy is accepted before UpdateAllTables spreads the same values to every row
                // by index.
                PanelManager.currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].AcceptChanges();
                UpdateAllTables();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Disable & Enable Site Details Controls
        /// <summary>
        /// Rebuilds the customer, site and building pickers from the current check state. When
        /// checked, it enables and unbinds the combos, loads CSBList, attaches the cascade handlers
        /// and selects a customer. Through CboCustomers_SelectedValueChanged and
        /// CboSites_SelectedValueChanged, that selection fills the sites and buildings before the
        /// selections are copied to the parent. When unchecked, it disables and clears the combos
        /// and detaches the cascade.
        /// </summary>
        private void InitializeSiteDetails()
        {
            try
            {
                if (chkAutoSyncOnCLSS.Checked)
                {
                    CboCustomers.Enabled = true;
                    CboSites.Enabled = true;
                    CboBuildings.Enabled = true;

                    // Unbinding first lets the new list, or an empty state, replace whatever the
                    // previous load left.
                    CboCustomers.DataSource = null;
                    CboSites.DataSource = null;
                    CboBuildings.DataSource = null;

                    CboCustomers.SelectedIndex = -1;
                    CboSites.SelectedIndex = -1;

                    _customers = PersistentVariables.Instance.CSBList;
                   

                    if (_customers != null)
                    {
                        // Handlers are attached before DataSource is assigned, so binding the
                        // customer list and choosing its entry immediately cascades into the site
                        // and building combos.
                        CboCustomers.SelectedValueChanged += CboCustomers_SelectedValueChanged;
                        CboSites.SelectedValueChanged += CboSites_SelectedValueChanged;

                        if (_customers.Count > 0)
                        {
                            CboCustomers.DataSource = _customers;
                            CboCustomers.DisplayMember = "Name";
                            CboCustomers.ValueMember = "Id";

                            // A saved CustomerId of -1 or 0 counts as no saved choice, and the
                            // first customer is selected instead.
                            if (ucParent_p.AutoSyncCustomerDetails != null && ucParent_p.AutoSyncCustomerDetails.CustomerId != -1 && ucParent_p.AutoSyncCustomerDetails.CustomerId != 0)
                            {
                                CboCustomers.SelectedValue = ucParent_p.AutoSyncCustomerDetails.CustomerId;
                            }
                            else
                            {
                                CboCustomers.SelectedIndex = 0;
                            }
                        }
                    }

                    else
                    {
                        // With CSBList null the combos stay empty, and only the check state and
                        // status text are copied below.
                        clsLogger.LogMessageToFile("pnlCustomerInfo", "InitializeSiteDetails", "_customers is null");
                    }

                    // assigning the current vlaues
                    ucParent_p.selectedAutoSyncCustomerDetails.IsAutoSync = chkAutoSyncOnCLSS.Checked;
                    // Records the label's current status text, which is either the saved value or
                    // "No".
                    ucParent_p.selectedAutoSyncCustomerDetails.AutoSyncedToCLSS = lblSyncedToCLSSValue.Text;
                    // Each selection is copied only when present; an absent one leaves the
                    // parent's previous value in place.
                    if(CboCustomers.SelectedItem != null)
                    {
                        ucParent_p.selectedAutoSyncCustomerDetails.Customer = (CboCustomers.SelectedItem as Customer)?.Name;
                        ucParent_p.selectedAutoSyncCustomerDetails.CustomerId = (int)(CboCustomers.SelectedItem as Customer)?.Id;
                    }
                    
                    if(CboSites.SelectedItem != null)
                    {
                        ucParent_p.selectedAutoSyncCustomerDetails.Site = (CboSites.SelectedItem as Site)?.Name;
                        ucParent_p.selectedAutoSyncCustomerDetails.SiteId = (int)(CboSites.SelectedItem as Site)?.Id;
                    }

                    if(CboBuildings.SelectedItem != null)
                    {
                        ucParent_p.selectedAutoSyncCustomerDetails.Building = (CboBuildings.SelectedItem as Building)?.Name;
                        ucParent_p.selectedAutoSyncCustomerDetails.BuildingId = (int)(CboBuildings.SelectedItem as Building)?.Id;
                    }
                    
                }
                else
                {
                    // The combos are disabled and their selections reset while the cascade
                    // handlers are still attached. Any change events those resets raise therefore
                    // still run CboCustomers_SelectedValueChanged and
                    // CboSites_SelectedValueChanged before the handlers are removed.
                    CboCustomers.Enabled = false;
                    CboSites.Enabled = false;
                    CboBuildings.Enabled = false;

                    CboCustomers.SelectedIndex = -1;
                    CboSites.SelectedIndex = -1;
                    CboBuildings.SelectedIndex = -1;

                    CboCustomers.SelectedValueChanged -= CboCustomers_SelectedValueChanged;
                    CboSites.SelectedValueChanged -= CboSites_SelectedValueChanged;
                    // Only IsAutoSync is set here; this branch does not directly clear the stored
                    // customer, site and building fields.
                    ucParent_p.selectedAutoSyncCustomerDetails.IsAutoSync = chkAutoSyncOnCLSS.Checked;

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("pnlCustomerInfo", "InitializeSiteDetails", $"Error :{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Refills _sites from the chosen customer and rebinds CboSites. That rebind raises
        /// CboSites_SelectedValueChanged, which in turn refills the buildings.
        /// </summary>
        private void CboCustomers_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _sites.Clear();
                // Matches by comparing Id strings. With nothing selected the right side is null,
                // no customer is found and _sites stays empty.
                var customer = _customers.FirstOrDefault(x => x.Id.ToString() == (CboCustomers.SelectedItem as Customer)?.Id.ToString());

                if (customer != null && customer.Sites.Count() > 0)
                {
                    foreach (Site site in customer.Sites)
                    {
                        _sites.Add(site);
                    }
                }

                // Needed because _sites is the same list instance that is already bound; unbinding
                // and rebinding makes the combo show the new contents.
                CboSites.DataSource = null;

                if (_sites.Count > 0)
                {

                    CboSites.DataSource = _sites;
                    CboSites.DisplayMember = "Name";
                    CboSites.ValueMember = "Id";

                    // Restores the saved site only when its id is neither -1 nor 0 and it belongs
                    // to this customer. For example, a saved SiteId of 7 that is absent from the
                    // new list falls back to the first site.
                    if (ucParent_p.AutoSyncCustomerDetails != null && ucParent_p.AutoSyncCustomerDetails.SiteId != -1 && ucParent_p.AutoSyncCustomerDetails.SiteId != 0)
                    {
                        if (_sites.FirstOrDefault(x => x.Id == ucParent_p.AutoSyncCustomerDetails.SiteId) != null)
                        {
                            CboSites.SelectedValue = ucParent_p.AutoSyncCustomerDetails.SiteId;
                        }
                        else
                        {
                            CboSites.SelectedIndex = 0;
                        }
                    }

                    else
                    {
                        CboSites.SelectedIndex = 0;
                    }
                }
                else
                {
                    // With no sites nothing is selected, so the building cascade sees no site.
                    CboSites.SelectedIndex = -1;
                }

                //Assign the current values
                if (CboCustomers.SelectedItem != null)
                {
                    ucParent_p.selectedAutoSyncCustomerDetails.Customer = (CboCustomers.SelectedItem as Customer)?.Name;
                    // The pattern match stores 0 when the selected item is not a Customer.
                    if ((CboCustomers.SelectedItem as Customer)?.Id is int id)
                        ucParent_p.selectedAutoSyncCustomerDetails.CustomerId = id;
                    else
                        ucParent_p.selectedAutoSyncCustomerDetails.CustomerId = 0;
                }
                else
                {
                    ucParent_p.selectedAutoSyncCustomerDetails.Customer = null;
                    ucParent_p.selectedAutoSyncCustomerDetails.CustomerId = 0;
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("pnlCustomerInfo", "CboCustomers_SelectedValueChanged", $"Error :{ex.StackTrace}");
            }
        }
        /// <summary>
        /// Use for selecting site value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CboSites_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same cascade one level down. It refills _buildingDetails from the chosen site,
                // rebinds CboBuildings and restores the saved building when it belongs to this
                // site, otherwise picking the first. Selecting a building raises
                // CboBuildings_SelectedValueChanged.
                _buildingDetails.Clear();
                var site = _sites.FirstOrDefault(x => x.Id.ToString() == (CboSites.SelectedItem as Site)?.Id.ToString());

                if (site != null && site.Buildings.Count() > 0)
                {
                    foreach (Building building in site.Buildings)
                    {
                        _buildingDetails.Add(building);
                    }
                }

                // Rebinding the same list instance is what makes the new buildings appear.
                CboBuildings.DataSource = null;

                if (_buildingDetails.Count > 0)
                {
                    CboBuildings.DataSource = _buildingDetails;
                    CboBuildings.DisplayMember = "Name";
                    CboBuildings.ValueMember = "Id";

                    if (ucParent_p.AutoSyncCustomerDetails != null && ucParent_p.AutoSyncCustomerDetails.BuildingId != -1 && ucParent_p.AutoSyncCustomerDetails.BuildingId != 0)
                    {
                        if (_buildingDetails.FirstOrDefault(x => x.Id == ucParent_p.AutoSyncCustomerDetails.BuildingId) != null)
                        {
                            CboBuildings.SelectedValue = ucParent_p.AutoSyncCustomerDetails.BuildingId;
                        }
                        else
                        {
                            CboBuildings.SelectedIndex = 0;
                        }

                    }
                    else
                    {
                        CboBuildings.SelectedIndex = 0;
                    }
                }
                else
                {
                    // With no buildings the selection is cleared, so the building handler records
                    // null and 0.
                    CboBuildings.SelectedIndex = -1;
                }

                //Assign the current values
                if (CboSites.SelectedItem != null)
                {
                    ucParent_p.selectedAutoSyncCustomerDetails.Site = (CboSites.SelectedItem as Site)?.Name;
                    // The pattern match stores 0 when the selected item is not a Site.
                    if ((CboSites.SelectedItem as Site)?.Id is int id)
                        ucParent_p.selectedAutoSyncCustomerDetails.SiteId = id;
                    else
                        ucParent_p.selectedAutoSyncCustomerDetails.SiteId = 0;
                }
                else
                {
                    ucParent_p.selectedAutoSyncCustomerDetails.Site = null;
                    ucParent_p.selectedAutoSyncCustomerDetails.SiteId = 0;
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("pnlCustomerInfo", "CboSites_SelectedValueChanged", $"Error :{ex.StackTrace}");
            }
        }

        /// <summary>
        /// Use for selecting building value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CboBuildings_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                //Assign the current values
                if (CboBuildings.SelectedItem != null)
                {
                    ucParent_p.selectedAutoSyncCustomerDetails.Building = (CboBuildings.SelectedItem as Building)?.Name;
                    
                    ucParent_p.selectedAutoSyncCustomerDetails.BuildingId = (int)(CboBuildings.SelectedItem as Building)?.Id;

                    // The id written on the line above is replaced here; an item that is not a
                    // Building yields 0.
                    if ((CboBuildings.SelectedItem as Building)?.Id is int id)
                        ucParent_p.selectedAutoSyncCustomerDetails.BuildingId = id;
                    else
                        ucParent_p.selectedAutoSyncCustomerDetails.BuildingId = 0;
                }
                else
                {
                    // With nothing selected, the parent's building name and id are reset to null
                    // and 0.
                    ucParent_p.selectedAutoSyncCustomerDetails.Building = null;
                    ucParent_p.selectedAutoSyncCustomerDetails.BuildingId = 0;
                }
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("pnlCustomerInfo", "CboBuildings_SelectedValueChanged", $"Error :{ex.StackTrace}");
            }
        }
        /// <summary>
        /// Use for Auto Sync Change event controll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAutoSyncOnCLSS_CheckedChanged(object sender, EventArgs e)
        {
            // Turning auto-sync on requires a logged-in user, project-sync permission and a valid
            // training license for the panel's brand. If any of these is missing, an error is
            // shown and the box is unchecked.
            if (chkAutoSyncOnCLSS.Checked)
            {
                //Check if user got logged in or not
                if (UILayerUtility.IsUserLoggedIn())
                {
                    bool isTrainingLicenseValid = UILayerUtility.GetIsValidTraining(UILayerUtility.GetConfigBrandForPanel(PanelManager.currentPanel));
                    if (!PersistentVariables.Instance.IsUserAllowedForProjectSync || !isTrainingLicenseValid)
                    {
                        MessageBox.Show("You don't have valid license to do auto sync on CLSS. Please contact your Admin.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Unchecking raises CheckedChanged again, and its else branch runs
                        // InitializeSiteDetails, which disables the combos.
                        chkAutoSyncOnCLSS.Checked = false;
                    }
                    else
                    {
                        // Loads the pickers for the checked state.
                        InitializeSiteDetails();
                        // assigning the current vlaues
                        ucParent_p.selectedAutoSyncCustomerDetails.IsAutoSync = chkAutoSyncOnCLSS.Checked;
                        // If the box is not checked at this point, the stored and displayed sync
                        // status are both reset to "No".
                        if(!chkAutoSyncOnCLSS.Checked)
                        {
                            ucParent_p.selectedAutoSyncCustomerDetails.AutoSyncedToCLSS = "No";
                            lblSyncedToCLSSValue.Text = "No";
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please login first to do Auto Sync in CLSS.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAutoSyncOnCLSS.Checked = false;
                }
            }
            else
            {
                // Turning auto-sync off disables the pickers and records IsAutoSync as false.
                InitializeSiteDetails();
            }
        }
        #endregion

        #region Validations for the Fields

        /// <summary>
        /// Drops any typed character the regex matches. For example, '#' or '-' is discarded, while
        /// 'A', '7', a space or backspace gets through. The state, city, contact and address
        /// handlers below use the same rule.
        /// </summary>
        private void tbName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.alphaNumericRegex.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Together with the MaxState limit, only letters, digits and spaces reach the state box.
        /// </summary>
        private void tbState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.alphaNumericRegex.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        private void tbCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.alphaNumericRegex.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        private void tbContact_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.alphaNumericRegex.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Addresses follow the same rule, so punctuation such as '#', ',' or '.' cannot be typed
        /// into them.
        /// </summary>
        private void tbAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.alphaNumericRegex.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }
        #endregion
    }//class
}//namespace
