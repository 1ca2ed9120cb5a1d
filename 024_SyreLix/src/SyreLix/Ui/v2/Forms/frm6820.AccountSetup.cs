/*
 * Backs a Windows form that edits one account configuration held in the DsConfig dataset
 * `dsConfiguration`, which comes either from a fresh default network (NewAccount) or from an XML
 * file (OpenAccount). Both entry points set the file name, path and Tag, and then call ShowWindow.
 * ShowWindow needs `dsConfiguration` already loaded: it snapshots the dataset, reads the flash
 * version, fills the controls and registers the window with the main form. For version-2 files,
 * OpenAccount first runs a check-and-repair pass that rewrites the file and reloads it. Each
 * method shown, apart from the two properties and the empty BindControls, catches exceptions and
 * logs them instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Security;
using System.IO;
using System.Data;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Shared;
using BrasaNo;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// A class for creating, modifying and saving the account configuration
    /// </summary>
    public partial class frm6820 : Form
    {
        #region CLASS-LEVEL MEMBER VARIABLE DECLARATION
        /// <summary>
        /// ShowWindow stores the panel flash version here, and the same value is then passed to
        /// PopulateGeneralParamsTab.
        /// </summary>
        clsSharedProp objSharedProp = new clsSharedProp();

        private List<Byte> ListPanelID = new List<byte>();
        private Hashtable HTTreeCheckState = new Hashtable();
        private Hashtable HTModuleSelections = new Hashtable();
        private Hashtable HTZoneSelections = new Hashtable();
        private Hashtable HTGroupSelections = new Hashtable();
        private bool bNWStrutChanged = true;

        private DataRow[] drOPPattern1 = new DataRow[1];
        private DataRow[] drOPPattern2 = new DataRow[1];
        private DataRow[] drOPPattern3 = new DataRow[1];
        private DataRow[] drOPPattern4 = new DataRow[1];

        private Object[] ObjArrMapChar = new object[8];

        List<string> listZoneLastSelPID = new List<string>();
        List<string> listGroupLastSelPID = new List<string>();

        private string strAutoFilteredValue = string.Empty;
        private int irs = -1;
        private int ics = -1;
        private int ice = -1;
        private int iSelColCount = -1;
        private int iSelRowCount = -1;
        private int iSelCol = -1;
        private bool bMTVLoaded = true;
        private bool bSelect = true;
        private string strCurrSelTreeName = string.Empty;
        private int iCurrModuleRow = -1;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Accessor to return the account number of network in this frm6820 instance.
        /// </summary>
        public string strAccountNo
        {
            get
            {
                // There is no try/catch here, so this throws if `dsConfiguration` is unset or
                // NetworkComputer has no rows; it always reads the first row.
                return Convert.ToString( dsConfiguration.Tables["NetworkComputer"].Rows[0]["account"] );
            }
        }

        public string strCompCode
        {
            get
            {
                // Same precondition as strAccountNo: it reads the first NetworkComputer row,
                // unguarded.
                return Convert.ToString( dsConfiguration.Tables["NetworkComputer"].Rows[0]["code"] );
            }
        }
        #endregion

        /// <summary>
        /// Default Constructor
        /// </summary>
        public frm6820()
        {
            // Designer controls must exist before InitControls, the theme and field validation
            // touch them.
            InitializeComponent();
            try
            {
                objdsConfigDefaults = new dsConfigDefaults();
				objdsConfigDefaults.Initialize();
				objSharedMethods = new clsSharedMethods();
                // This version comes from an empty DsConfig; NewAccount, OpenAccount and
                // ShowWindow overwrite it once real data is loaded.
                startingVersion = new DsConfig().GetVersion();                
                InitControls();
                eAuditStatus = clsSharedProp.eAuditStatus.NotApplicable;
                this.DoubleBuffered = true;

                // Painting everything in WM_PAINT with an off-screen buffer reduces flicker on
                // redraw.
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                vSetCurrentTheme();
                vSetFieldValidation();
            }
            catch (Exception ex)
            {

                // On failure the form is still constructed, but any steps after the throwing one
                // did not run.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
               
        /// <summary>
        /// called when the account is to be new
        /// </summary>
        public void NewAccount(frmMain _objFrmMain)
        {
            try
            {
                dsConfiguration = new DsConfig();
                dsConfiguration.NewNetwork();

                // Builds a numbered default file name. For example, with signature "X" and
                // iAccountCount 3 the name becomes "X3.XConfig".
                if (SyreLix.Shared.clsBrand.BrandValue == clsBrand.ENUM_DongleState.IFP2000)
                {
                    //this was added since we are showing the file name as IFP2000 for Ver1.                    
                    strFileName = "IFP2000" + frmMain.iAccountCount.ToString() + ".IFP2KConfig";
                }
                else
                {
                    strFileName = SyreLix.Shared.clsBrand.PanelModelSignatureString + frmMain.iAccountCount.ToString() + "." + SyreLix.Shared.clsBrand.PanelModelSignatureString + "Config";
                }

                strPathName = frmMain.strPathName;
                strAccountName = Path.Combine(strPathName, strFileName);

                this.Text = strFileName;
				// ShowWindow splits this Tag on "AccntType" to recover the full path, and the
				// whole Tag is what the main window list receives.
				this.Tag = strAccountName + "AccntTypeIFP2K_NewConfig";
                // The static counter moves on so the next new account gets a different default
                // name.
                frmMain.iAccountCount++;

                ShowWindow(_objFrmMain);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void ShowWindow(frmMain _objfrmMain)
        {

            try
            {

                // Runs before the snapshot below, so the initial copy already contains these
                // additions.
                dsConfiguration.AddCauseDetails();

                dsConfigurationInitial = new DsConfig();
                // DataSet.Copy duplicates structure and data, so later edits to `dsConfiguration`
                // leave this snapshot as it was when the window opened.
                dsConfigurationInitial = (DsConfig)dsConfiguration.Copy();

                startingVersion = dsConfiguration.GetVersion();

                // Cache some panel attributes in order to simplify code below
                DataTable diteNetworkComputer = dsConfiguration.Tables["NetworkComputer"];
                // Convert.ToInt16 throws on DBNull; the catch then skips populating, registration
                // and alignment.
                objSharedProp.iFlashVersion = Convert.ToInt16(diteNetworkComputer.Rows[0]["flashVersion"]);

                _frmMain = _objfrmMain;
                PopulateControls();
                PopulateGeneralParamsTab(objSharedProp.iFlashVersion);

                // Fallback for when the path was never set: recover it from the Tag. For example,
                // "dir\a.cfgAccntTypeIFP2K_NewConfig" splits into "dir\a.cfg" and
                // "IFP2K_NewConfig", and element 0 is kept.
                if (strAccountName == null)
                {
                    string[] splitD2 = { "AccntType" };
                    string[] _strArrD2 = this.Tag.ToString().Split(splitD2, StringSplitOptions.RemoveEmptyEntries);
                    strAccountName = _strArrD2[0];
                    if (strFileName == null)
                    {
                        strFileName =  Path.GetFileName(strAccountName);
                    }
                    if (strPathName == null)
                    {
                        strPathName = Path.GetDirectoryName(strAccountName);
                    }
                }

                // Calls the main form's UpdateWindowList with this window's Tag.
                _PassWindow = new PassWindow(_frmMain.UpdateWindowList);
                if (_PassWindow != null)
                {
                    _PassWindow.Invoke(this.Tag.ToString());
                }
				
				AlignIFP2KAccount();
			
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Called when the selected account is to be opened
        /// </summary>
        public void OpenAccount(string _sAccntFileName, frmMain _objFrmMain)
        {
            try
            {
                dsConfiguration = new DsConfig();
                // The whole file is loaded into a new dataset; a read failure is logged and the
                // window is not shown.
                dsConfiguration.ReadXml(_sAccntFileName);

                startingVersion = dsConfiguration.GetVersion();

                // Files with a version above 1 get an extra count adjustment on the dataset.
                if (dsConfiguration.GetVersion() > 1)
                {
                    dsConfiguration.SetHochikiCount();
                }

                // The check-and-repair pass below runs only for version-2 files.
                if (startingVersion == Convert.ToInt32(Shared.clsBrand.ENUM_SKSS_Version.Version2))
                {

                    // If any of the three checks fires, all three fixes run, not just the matching
                    // one. The message that also mentions the Voice tab appears only when both
                    // CheckVCMPresent and CheckSystemVoiceTableIsEmpty return true.
                    if (CheckforErrorInKeyPadSiteEntries() || CheckAuxPowerInOutPutGroups() || CheckSystemVoiceTableIsEmpty())
                    {
                        if (CheckVCMPresent() && CheckSystemVoiceTableIsEmpty())
                        {
                            MessageBox.Show("Error(s) were detected in the file. The error(s) will be automatically fixed. Please check that the Voice tab settings are accurate.", "SKSS-2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Error(s) were detected in the file. The error(s) will be automatically fixed.", "SKSS-2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        FixErrorInKeyPadSiteEntries();
                        FixErrorInOutputGroups();
                        FixErrorInSystemVoice();
                       
                        // The repaired data overwrites the opened file right away and is read
                        // back, so the dataset matches what is now on disk.
                        dsConfiguration.WriteXml(_sAccntFileName);
                        dsConfiguration = new DsConfig();
                        dsConfiguration.ReadXml(_sAccntFileName);
                    }
                }
                strAccountName = _sAccntFileName;
                strFileName = Path.GetFileName(_sAccntFileName);
                strPathName = Path.GetDirectoryName(_sAccntFileName);
                 
                // Marks the Tag as an existing file; ShowWindow and the main window list read this
                // Tag.
                this.Tag = strAccountName + "AccntTypeIFP2K_ExistingConfig";
                this.Text = strFileName;
                
				ShowWindow(_objFrmMain);
            }
            catch (Exception ex)
            {

                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        //File contain old data
        private bool CheckVCMPresent()
        {
            bool bVCMPresent = false;
            try
            {
                // Filters flashHeader with the expression "fhdrDataType = 112"; the method returns
                // true if at least one row matches.
                DataRow[] drVCM = dsConfiguration.Tables["flashHeader"].Select("fhdrDataType = " + 112);
                if (drVCM.Count() > 0)
                {
                    bVCMPresent = true;
                }
                return bVCMPresent;
            }
            catch (Exception ex)
            {

                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                // On any exception the result stays false.
                return bVCMPresent;
            }

        }

        private void FixErrorInSystemVoice()
        {
            try
            {

                // Each flashHeader row with data type 10 gets its own set of eight SystemVoice
                // rows.
                DataRow[] drArrySysRow = dsConfiguration.Tables["flashHeader"].Select("fhdrDataType = " + 10);

                int counter = 0;

                DataRow[] drArray = dsConfiguration.Tables["flashHeader"].Select();

                // 48 bytes read strictly in order as 8 entries of 6 fields, one entry per
                // SystemVoice row.
                byte[] systemVoice = new byte[] { 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0x05, 0x03, 0x03, 0x01, 0x03, 0x00, 0x04, 0x04, 0x03, 0x01, 0x03, 0x00, 0x03, 0x04, 0x03, 0x01, 0x03, 0x00, 0x02, 0x04, 0x03, 0x01, 0x03, 0x00, 0x01, 0x04, 0x03, 0x01, 0x02, 0x00, 0x00, 0x04, 0x03, 0x01, 0x01, 0x00, 0x04, 0x00, 0x00, 0x00, 0x0E, 0x00 };

                //Check if the table is empty before populating with data.
                if (dsConfiguration.Tables["SystemVoice"].Rows.Count == 0)
                {
                    foreach (DataRow dr in drArrySysRow)
                    {
                        // Resetting the counter gives every header row the same eight entries.
                        counter = 0;

                        for (int i = 0; i < 8; i++)
                        {
                            DataRow systemVoiceRow = dsConfiguration.Tables["SystemVoice"].NewRow();
                            systemVoiceRow["SKId"] = dr["SKID"];
                            systemVoiceRow["index"] = i;
                            // Entry i consumes bytes 6i through 6i+5; for example, i = 2 reads
                            // bytes 12 to 17 into tone through allowMsgAfterMicRelease.
                            systemVoiceRow["tone"] = systemVoice[counter++];
                            systemVoiceRow["numOfRepeats"] = systemVoice[counter++];
                            systemVoiceRow["initialMsgDelay"] = systemVoice[counter++];
                            systemVoiceRow["interMsgDelay"] = systemVoice[counter++];
                            systemVoiceRow["whichMessage"] = systemVoice[counter++];
                            systemVoiceRow["allowMsgAfterMicRelease"] = systemVoice[counter++];
                            dsConfiguration.Tables["SystemVoice"].Rows.Add(systemVoiceRow);
                        }
                    }
                    // Rows are added only when SystemVoice is empty, so existing entries are never
                    // duplicated. If there are no type-10 headers, nothing is added.
                    dsConfiguration.AcceptChanges();
                }

            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void FixErrorInOutputGroups()
        {
            try
            {

                //Get all the records whose number field has 1003. This is not a valid value and has to be deleted.
                List<DataRow> dr_Group = dsConfiguration.Tables["group"].AsEnumerable().Where(rows => rows.Field<UInt16>("number") == Convert.ToUInt16(1003)).ToList();

                //Deleting 1003 row.
                foreach (DataRow dr_Fin in dr_Group)
                {
                    // Rows.Remove detaches the row outright rather than marking it Deleted.
                    dsConfiguration.Tables["group"].Rows.Remove(dr_Fin);
                }

                dsConfiguration.Tables["group"].AcceptChanges();
                //Deleting finished.


            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void FixErrorInKeyPadSiteEntries()
        {
            try
            {

                List<String> oSelectedSiteEntries = new List<String>();
                Boolean bIsNull = false;

                // First pass: for each column named Site1 up to Site(column count − 1), record the
                // name once if any row has it true. A false value moves on to the next row, the
                // first true value ends the row scan, and any DBNull sets bIsNull.
                for (int i = 0; i < dsConfiguration.Tables["KeypadSite"].Columns.Count - 1; i++)
                {
                    string strCheckedEntries = string.Format("{0}{1}", "Site", i + 1);

                    if (dsConfiguration.Tables["KeypadSite"].Columns.Contains(strCheckedEntries))
                    {                        
                        foreach (DataRow dr in dsConfiguration.Tables["KeypadSite"].Rows)
                        {                            
                            if (dr[strCheckedEntries] != System.DBNull.Value)
                            {
                                if (!Convert.ToBoolean(dr[strCheckedEntries]))
                                {
                                    continue;
                                }
                                else
                                {
                                    oSelectedSiteEntries.Add(strCheckedEntries);
                                    break;
                                }
                            }
                            else
                            {
                                bIsNull = true;
                            }

                        }
                    }
                }

                List<String> oCreatedSiteEntries = new List<String>();
                          
                foreach (DataRow drNetworkSite in dsConfiguration.Tables["NetworkSite"].Rows)
                {
                    // Each NetworkSite row yields a site column name; for example, siteNumber 5
                    // gives "Site5".
                    string strSiteName = string.Format("{0}{1}", "Site", Convert.ToInt32(drNetworkSite["siteNumber"]));
                    oCreatedSiteEntries.Add(strSiteName);
                }

                List < String > oInvalidSiteEntries = new List<String>();

                // A site that is selected in KeypadSite but has no NetworkSite row counts as
                // invalid.
                foreach (string strWhatWasSelected in oSelectedSiteEntries)
                {
                    if (!oCreatedSiteEntries.Contains(strWhatWasSelected))
                    {
                        oInvalidSiteEntries.Add(strWhatWasSelected);
                    }
                }

                // The repair runs only when an invalid selection or a null site flag was found.
                if (oInvalidSiteEntries.Count > 0 || bIsNull)
                {
                    foreach (string strInvalidSiteEntries in oInvalidSiteEntries)
                    {
                        if (dsConfiguration.Tables["KeypadSite"].Columns.Contains(strInvalidSiteEntries))
                        {
                            foreach (DataRow dr in dsConfiguration.Tables["KeypadSite"].Rows)
                            {
                                (dr)[strInvalidSiteEntries] = false;
                            }
                        }
                    }
                    
                    // Clears the columns at ordinals 17 through 64 in every row, whatever their
                    // names. A table with fewer than 65 columns throws here; the exception is
                    // logged and the later steps and AcceptChanges are skipped.
                    int iStartIndexForGeneric = 17;
                    for (; (iStartIndexForGeneric != 0) && (iStartIndexForGeneric <= 64); iStartIndexForGeneric++)
                    {
                        foreach (DataRow dr in dsConfiguration.Tables["KeypadSite"].Rows)
                        {
                            dr[iStartIndexForGeneric] = false;
                        }
                    }
                    
                    // Any site flag still DBNull becomes false, using the same name range as the
                    // first pass.
                    for (int i = 0; i < dsConfiguration.Tables["KeypadSite"].Columns.Count - 1; i++)
                    {
                        string strCheckedEntries = string.Format("{0}{1}", "Site", i + 1);

                        if (dsConfiguration.Tables["KeypadSite"].Columns.Contains(strCheckedEntries))
                        {
                            foreach (DataRow dr in dsConfiguration.Tables["KeypadSite"].Rows)
                            {
                                if (dr[strCheckedEntries] == System.DBNull.Value)
                                {
                                    dr[strCheckedEntries] = false;
                                }                                
                            }
                        }
                    }

                    // Commits the changes so the fixed rows are marked unchanged before the file
                    // is written.
                    dsConfiguration.Tables["KeypadSite"].AcceptChanges();
                }                
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void PopulateControls()
        {
            try
            {
                // Order matters: the tree must be built and initialized before Nodes[0] is
                // selected, which needs at least one node; the menus are filled afterwards.
                ConstructTV();
                vInitUserProfileTreeNodes();
                tvUserProfile.SelectedNode = tvUserProfile.Nodes[0];
                tvUserProfile.SelectedNode.BackColor = SystemColors.Highlight;
                tvUserProfile.Focus();
                BindControls();
                FillContextMenu();
            }
            catch (Exception ex)
            {

                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void BindControls()
        {
        }

        /// <remarks>
        /// Determined that this actually fills the ContextMenu (popup), not a drop-down itself
        /// </remarks>
        private void FillContextMenu()
        {
            try
            {
                // These fill calls run in sequence, so an exception in one skips all the later
                // ones.
                Fill_SLC_Protocol_Dropdowns();
                Fill_TT_Pulse_DialingOption_DropDowns();
                Fill_Zone_ContextMenu();
                Fill_Group_ContextMenu();
                Fill_Voice_ContextMenu();
                Fill_Dialer_ContextMenu();
            }
            catch (Exception ex)
            {

                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
