/*
 * Loads a panel's Ethernet settings into the Ethernet tab and saves them back, lets the user pick
 * a starting panel type filtered by brand, and builds the network tree of sites, panels and
 * modules. Ethernet data goes from the first Ethernet row of the selected panel into three
 * four-box IP controls, a name box and a DHCP check box, and comes back as packed integers.
 * PopulateEthernetTab must run before SaveEthernetDetails, because the save writes to the row
 * array that the load step stored. DisplayPanelType shows the panel picker and, when the panel
 * store accepts the choice, sets the selection's id to 1. The tree is rebuilt top down by
 * vConstructTV, which hands each level to the next method and records node Tag strings as keys in
 * a shared check-state table, while vFormatText supplies the bracketed labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.Classes;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.Forms;
using SyreLix.Utility;
using Microsoft.Owin.Hosting;
using BrasaNo;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Owin;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        /// <summary>
        /// Two SendMessage overloads bind to the same user32 function, so a caller can pass lParam
        /// either as a pointer-sized handle or as a plain int and read the result back in the
        /// matching type.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int Msg,
            int wParam, IntPtr lParam);

        /// <summary>
        /// The int form suits messages such as EM_LIMITTEXT, whose arguments are plain numbers.
        /// </summary>
        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg,
            int wParam, int lParam);

        private DataView dvSelRows_p;
        private DataView dvSelRows_copy;
        private int iSKId_p;
        private object[] aobjArrAPTVal_p;
        private object[] aobjArrCPTVal_p;
        private frmZoneRGroupName frmZoneRGroupName_p;
        private frmAddNewZoneRGroup frmAddNewZone_p;
        private PointType frmPointType_p;
        private frmAccessoryOpts frmAccOpts_p;
        /// <summary>
        /// Rows found by the last PopulateEthernetTab for the selected panel. SaveEthernetDetails
        /// reads and writes only its first element, so a save always works on the row that the last
        /// load found.
        /// </summary>
        private DataRow[] drEthernet;
        internal void PopulateEthernetTab()
        {
            // Starting with a one-slot array keeps the field from being null if the lookup below
            // throws. In that case the slot is empty, and a later save fails on it, is logged, and
            // restores nothing because no snapshot was taken.
            drEthernet = new DataRow[1];
            try
            {
                // Rows come from currentPanel for byteSelPanelID_p, so that id must be set before
                // this runs. Only the first returned row is shown.
                drEthernet = PanelManager.currentPanel.GetTopEthernetFromPanelID(byteSelPanelID_p);
                // With no Ethernet row, the controls keep whatever values they already held.
                if (drEthernet.Length != 0)
                {
                    // Each address is stored as one integer. ConvertLongtoIPAddress splits it into
                    // four bytes, and index 0 goes in the first box.
                    byteArrVal = objSharedMethods_p.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["localip"]));
                    ucLocalIP.strText1_f = byteArrVal[0].ToString();
                    ucLocalIP.strText2_f = byteArrVal[1].ToString();
                    ucLocalIP.strText3_f = byteArrVal[2].ToString();
                    ucLocalIP.strText4_f = byteArrVal[3].ToString();

                    byteArrVal = objSharedMethods_p.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["defgw"]));
                    ucDefaultGW.strText1_f = byteArrVal[0].ToString();
                    ucDefaultGW.strText2_f = byteArrVal[1].ToString();
                    ucDefaultGW.strText3_f = byteArrVal[2].ToString();
                    ucDefaultGW.strText4_f = byteArrVal[3].ToString();

                    byteArrVal = objSharedMethods_p.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["netmask"]));
                    ucSubnetMask.strText1_f = byteArrVal[0].ToString();
                    ucSubnetMask.strText2_f = byteArrVal[1].ToString();
                    ucSubnetMask.strText3_f = byteArrVal[2].ToString();
                    ucSubnetMask.strText4_f = byteArrVal[3].ToString();

                    tbIPNWName.Text = drEthernet[0]["networkName"].ToString();
                    // A DBNull here makes Convert.ToBoolean throw. The exception is only logged,
                    // and the boxes filled above stay as they are.
                    cbDHCPSupport.Checked = Convert.ToBoolean(drEthernet[0]["dhcpSupport"]);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        internal void SaveEthernetDetails()
        {
            string strIPAdd = null;
            string strOctet = null;
            Int64 iTotalHEXNum = 0;
            object[] aobjEthernetVals = null;
            try
            {
                // The snapshot is taken before any column changes so that the catch can put every
                // column back. If drEthernet has no usable first row, this line throws first and
                // the snapshot stays null.
                aobjEthernetVals = drEthernet[0].ItemArray;
                // Each box must hold a whole number from 0 to 255, because Convert.ToByte throws
                // on anything else. The exception is logged and shown, and the row gets back the
                // values it held before this save began.
                strIPAdd = Convert.ToString(Convert.ToByte(ucLocalIP.strText1_f), 16);
                if (strIPAdd.Length == 1)
                {
                    strIPAdd = strIPAdd.PadLeft(2, '0');
                }

                strOctet = Convert.ToString(Convert.ToByte(ucLocalIP.strText2_f), 16);
                if (strOctet.Length == 1)
                {
                    strOctet = strOctet.PadLeft(2, '0');
                }
                // Octets are appended first to last, so the first box becomes the highest byte of
                // the packed number.
                strIPAdd += strOctet;

                strOctet = Convert.ToString(Convert.ToByte(ucLocalIP.strText3_f), 16);
                if (strOctet.Length == 1)
                {
                    strOctet = strOctet.PadLeft(2, '0');
                }
                strIPAdd += strOctet;

                strOctet = Convert.ToString(Convert.ToByte(ucLocalIP.strText4_f), 16);
                if (strOctet.Length == 1)
                {
                    strOctet = strOctet.PadLeft(2, '0');
                }
                strIPAdd += strOctet;

                iTotalHEXNum = Convert.ToInt64(strIPAdd, 16);
                drEthernet[0]["localip"] = iTotalHEXNum;

                // The gateway uses the same octet packing as the local address and reuses strIPAdd
                // and strOctet.
                strIPAdd = Convert.ToString(Convert.ToByte(ucDefaultGW.strText1_f), 16);
                if (strIPAdd.Length == 1)
                {
                    strIPAdd = strIPAdd.PadLeft(2, '0');
                }

                strOctet = Convert.ToString(Convert.ToByte(ucDefaultGW.strText2_f), 16);
                if (strOctet.Length == 1)
                {
                    strOctet = strOctet.PadLeft(2, '0');
                }
                strIPAdd += strOctet;

                strOctet = Convert.ToString(Convert.ToByte(ucDefaultGW.strText3_f), 16);
                if (strOctet.Length == 1)
                {
                    strOctet = strOctet.PadLeft(2, '0');
                }
                strIPAdd += strOctet;

                strOctet = Convert.ToString(Convert.ToByte(ucDefaultGW.strText4_f), 16);
                if (strOctet.Length == 1)
                {
                    strOctet = strOctet.PadLeft(2, '0');
                }
                strIPAdd += strOctet;

                iTotalHEXNum = Convert.ToInt64(strIPAdd, 16);
                drEthernet[0]["defgw"] = iTotalHEXNum;

                strIPAdd = Convert.ToString(Convert.ToByte(ucSubnetMask.strText1_f), 16);
                if (strIPAdd.Length == 1)
                {
                    strIPAdd = strIPAdd.PadLeft(2, '0');
                }

                strOctet = Convert.ToString(Convert.ToByte(ucSubnetMask.strText2_f), 16);
                if (strOctet.Length == 1)
                {
                    strOctet = strOctet.PadLeft(2, '0');
                }
                strIPAdd += strOctet;

                strOctet = Convert.ToString(Convert.ToByte(ucSubnetMask.strText3_f), 16);
                if (strOctet.Length == 1)
                {
                    strOctet = strOctet.PadLeft(2, '0');
                }
                strIPAdd += strOctet;

                strOctet = Convert.ToString(Convert.ToByte(ucSubnetMask.strText4_f), 16);
                if (strOctet.Length == 1)
                {
                    strOctet = strOctet.PadLeft(2, '0');
                }
                strIPAdd += strOctet;

                iTotalHEXNum = Convert.ToInt64(strIPAdd, 16);
                drEthernet[0]["netmask"] = iTotalHEXNum;

                // The name and DHCP flag are written last, so a bad octet in any box stops the
                // save before these two columns change.
                drEthernet[0]["networkName"] = tbIPNWName.Text;
                drEthernet[0]["dhcpSupport"] = cbDHCPSupport.Checked;

                // Only the Ethernet table held by tempPanel has its changes accepted here, so
                // those rows stop counting as pending edits. If any earlier step throws, this line
                // is skipped and the columns already assigned get back their earlier values.
                PanelManager.tempPanel.OLDDSCONFIG.Tables["Ethernet"].AcceptChanges();
            }
            catch (Exception ex)
            {
                // Every failure is logged, whether or not there is a row to restore.
                clsLogger.LogMessageToFile(ex);
                // A panel with no Ethernet row has nothing to save or give back.
                if (aobjEthernetVals != null)
                {
                    drEthernet[0].ItemArray = aobjEthernetVals;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Scratch buffer that PopulateEthernetTab reuses for each of the three addresses in turn;
        /// each conversion replaces the previous bytes.
        /// </summary>
        private byte[] byteArrVal;
        /// <summary>
        /// Last result from the panel picker in DisplayPanelType. Its Success flag may be cleared
        /// there after the dialog closes.
        /// </summary>
        private SyreLix.Ui.Forms.SelectedResult _selectedResult;
        public bool IsPanelSelected;
        public int CSRPanelId;
        /// <summary>
        /// Returns true only when the user confirms a panel type in the picker and UpdatePanel
        /// accepts it with a non-negative result.
        /// </summary>
        private bool DisplayPanelType(List<PanelInterface.Panel.PanelSelection> lstPanelType)
        {
            ApplicationProductKeyManager objApplicationProductKeyManager = new ApplicationProductKeyManager();
            string selectedBrand = objApplicationProductKeyManager.GetBrandNameBySelectedApplicationProductKey();
            List<PanelInterface.Panel.PanelSelection> lstFilteredPanelType = new List<PanelInterface.Panel.PanelSelection>();
            // The internal brand sees every panel type. Any other value is read as brand names
            // separated by '|'.
            if (selectedBrand.Equals(clsLang.STR_INTERNAL))
            {
                lstFilteredPanelType = lstPanelType;
            }
            else
            {
                // Example: "A|B" splits into two names. Each name that parses as an eSKSSBrands
                // value adds every panel type of that brand, and a name that does not parse adds
                // nothing. A name listed twice adds its panel types twice, and an empty brand
                // string leaves the list empty.
                string[] temp = selectedBrand.Split(Convert.ToChar("|"));
                foreach (string brand in temp)
                {
                    Shared.clsSharedProp.eSKSSBrands outEnumBrand;
                    if (Enum.TryParse(brand, out outEnumBrand))
                    {
                        lstFilteredPanelType.AddRange(lstPanelType.Where(x => x.Brand == outEnumBrand).ToList());
                    }
                }
            }
            // The filtered list is the only set of choices the picker offers, and it is passed
            // through even when empty.
            frmInitialPanel frmobj_local = new frmInitialPanel() { LstPanelType = lstFilteredPanelType, ucParent_p = this };
            _selectedResult = frmobj_local.ShowInitialPanel();
            if (_selectedResult.Success)
            {
                // UpdatePanel is called with the fixed values 1 and 1, and only a negative return
                // counts as failure. On failure Success is cleared below, so anyone reading
                // _selectedResult sees the same outcome as the return value.
                if (PanelManager.currentPanel.UpdatePanel(1, 1, _selectedResult.PanelSelection.PanelType, false) >= 0)
                {
                    // The selection's id is set to 1 to match the panel just updated.
                    _selectedResult.PanelSelection.PanelID = 1;
                    // Defaults are filled only when the dongle state is not NONE_DETECTED and the
                    // chosen type is one of the four IP types in the switch. Any other type leaves
                    // bDefaultsInitialized as it was.
                    if (clsBrand.CurrentBrandValue != clsBrand.ENUM_DongleState.NONE_DETECTED)
                    {
                        switch (_selectedResult.PanelSelection.PanelType)
                        {
                            case BrasaNo.DsConfig.PanelType.Radionics_IP:                            
                            case BrasaNo.DsConfig.PanelType.Radionics_IP_AndroidTablet:                            
                            case BrasaNo.DsConfig.PanelType.Radionics_IP_IPhone:                            
                            case BrasaNo.DsConfig.PanelType.Radionics_IP_WindowsTablet:
                            objdsConfigDefaults_f.Fill_Values();
                            objdsConfigDefaults_f.Fill_External_Module_Types_Value(true);
                            objSharedProp_f.bDefaultsInitialized = true;
                                break;
                        }
                    }
                    return _selectedResult.Success;
                }
                else
                {
                    _selectedResult.Success = false;
                    return false;
                }
            }
            else
            {
                return false;
            }
           
        }
        /// <summary>
        /// Rebuilds the tree from scratch: it clears the nodes and two state tables, adds one
        /// network root, then fills sites, panels and modules beneath it through AddSitesToNetwork.
        /// </summary>
        private void vConstructTV()
        {
            mstvPanelNwConfig.Nodes.Clear();
            // The tables are cleared along with the tree because node Tag strings are added again
            // as keys during the rebuild, and old keys would collide with the new Add calls.
            htTreeCheckState_p.Clear();
            htPaneltrNodeExpand_p.Clear();
            try
            {
                TreeNode trNwNode = new TreeNode(clsLang.strGetValue(clsLang.SKSS_NETWORK));
                trNwNode.Tag = "Network";
                trNwNode.ImageIndex = 0;
                mstvPanelNwConfig.Nodes.Add(trNwNode);
                htTreeCheckState_p.Add(trNwNode.Tag.ToString(), true);
                AddSitesToNetwork(trNwNode);
                // Sorting runs after every node is added so that siblings are ordered at each
                // level. Expansion runs afterwards and works on the sorted nodes.
                mstvPanelNwConfig.Sort();
                mstvPanelNwConfig.Nodes[0].Expand();
                // Only the root and each site are expanded here.
                foreach (TreeNode trSiteNode in mstvPanelNwConfig.Nodes[0].Nodes)
                {
                    trSiteNode.Expand();
                }
            }
            catch (Exception ex)
            {
                // On failure the tree keeps whatever nodes were added before the error.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Adds one node per NetworkSite row, then that site's fixed sub-nodes and panels, so each
        /// site's children are in place before the next site is handled.
        /// </summary>
        private void AddSitesToNetwork(TreeNode trNwNode)
        {
            TreeNode trSiteNode;
            foreach (DataRow dr in PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].Rows)
            {
                // The tag is "DefaultSite 1" for site 1 and "Site N" otherwise; for example, site
                // 4 gives tag "Site 4" and Name "4".
                string strTagName = " " + dr["siteNumber"].ToString();

                trSiteNode = new TreeNode
                {
                    Text = vFormatText(Convert.ToInt32(dr["siteNumber"]), dr["name"].ToString()),
                    Tag = Convert.ToInt32(dr["siteNumber"]) == 1 ? "DefaultSite" + strTagName : "Site" + strTagName,
                    Name = Convert.ToInt32(dr["siteNumber"]).ToString(),
                    ImageIndex = 1
                };

                trNwNode.Nodes.Add(trSiteNode);

                vAddNodesUnderSite(trSiteNode, dr["siteNumber"].ToString());

                // The tag becomes the check-state key, so siteNumber values must be unique across
                // rows.
                htTreeCheckState_p.Add(trSiteNode.Tag.ToString(), true);
                AddPanelsToSites(trSiteNode, Convert.ToInt32(dr["siteNumber"]));
            }
        }

        /// <summary>
        /// Adds each network member of the site as a panel node, followed by its fixed sub-nodes
        /// and its modules.
        /// </summary>
        private void AddPanelsToSites(TreeNode trSiteNode, int siteNumber)
        {
            TreeNode trPanelNode;
            byte bytePanelCount = 0;

            foreach (DataRow dr in PanelManager.currentPanel.GetNetworkMemberBySiteNumber(siteNumber))
            {
                // The panelId is narrowed to a byte, so an id above 255 throws and stops the tree
                // build.
                bytePanelCount = Convert.ToByte(dr["panelId"]);
                // Selections are seeded only the first time an id is seen. vConstructTV clears the
                // tree and two tables but not lstbytePanelID_p, so later rebuilds keep the
                // selections already stored for that panel.
                if (!lstbytePanelID_p.Contains(bytePanelCount))
                {
                    lstbytePanelID_p.Add(bytePanelCount);
                    htModuleSelections_f.Add(bytePanelCount, 97);
                    htZoneSelections_f.Add(bytePanelCount, 1);
                    htGroupSelections_f.Add(bytePanelCount, 1);
                }

                // Panel labels include the panel type from vFormatText, such as "[2 - type] name".
                // The tag is "Panel 2" and Name is "2".
                trPanelNode = new TreeNode
                {
                    Text = vFormatText(bytePanelCount, dr["name"].ToString(), true),
                    Tag = "Panel " + bytePanelCount,
                    ImageIndex = 2,
                    Name = bytePanelCount.ToString()
                };

                trSiteNode.Nodes.Add(trPanelNode);

                vAddNodesUnderPanel(trPanelNode, bytePanelCount.ToString());

                htTreeCheckState_p.Add(trPanelNode.Tag.ToString(), true);
                AddModulesToPanel(trPanelNode, bytePanelCount);
            }
        }

        /// <summary>
        /// Adds one leaf per configured module, labelled "[number] location" and tagged "Module
        /// number". Unlike sites and panels, modules get no check-state entry.
        /// </summary>
        private void AddModulesToPanel(TreeNode trPanelNode, byte bytePanelId)
        {
            int iModCount = 0;
            TreeNode trModuleNode;

            foreach (DataRow dr in PanelManager.currentPanel.GetModulesConfiguredByPanelID(bytePanelId))
            {
                iModCount = Convert.ToInt32(dr["number"]);
                trModuleNode = new TreeNode
                {
                    Text = vFormatText(iModCount, dr["location"].ToString()),
                    Tag = "Module " + iModCount,
                    ImageIndex = 3,
                    Name = iModCount.ToString()
                };

                trPanelNode.Nodes.Add(trModuleNode);
            }
        }


        /// <summary>
        /// Builds the "[id] name" label used at every tree level. For panels it looks up the panel
        /// type in CurrentPanelsLoadedList and inserts it after the id.
        /// </summary>
        private string vFormatText(int nId, string strName, bool bIspanel = false)
        {
            try
            {                
                string strOutputText = string.Empty;
                if (bIspanel)
                {
                    string panelType = string.Empty;
                    foreach (PanelInterface.Panel.PanelSelection panelrow in PanelManager.currentPanel.CurrentPanelsLoadedList)
                    {
                        // The first loaded panel with a matching id wins. No match or an empty
                        // type falls back to the plain form.
                        if (panelrow.PanelID == nId)
                        {
                            panelType = panelrow.StrPanelType;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(panelType))
                    {
                        // Example: id 3, a loaded panel with type T and name Lobby gives "[3 - T]
                        // Lobby"; without a type it gives "[3] Lobby".
                        strOutputText = string.Format("[{0}] {1}", nId.ToString() + " - " + panelType, strName);
                    }
                    else
                    {
                        strOutputText = string.Format("[{0}] {1}", nId, strName);
                    }                 
                }
                else
                {
                    strOutputText = string.Format("[{0}] {1}", nId, strName);
                }
                return strOutputText;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                // An empty label is returned on error so that node creation can carry on.
                return string.Empty;
            }
        }

        #region class-level internal constants

        private const string strImplementLaterModuleOpn = "This functionality will be implemented as part of story CMPS 1347 in the coming sprints.";
        private const string strImplementLaterPointOpn = "This functionality will be implemented as part of story CMPS 1350 in the coming sprints.";
        private const string strSKSS3 = "HFSS";

        #endregion

        #region Class-level External Constants

        /// <summary>
        /// Win32 tree-view messages are numbered from TV_FIRST. TVM_GETEDITCONTROL asks a tree view
        /// for the handle of the edit box that is open during label editing.
        /// </summary>
        private const int TV_FIRST = 0x1100;       // TV_FIRST Found in CommCtrl.h
        private const int TVM_GETEDITCONTROL = (TV_FIRST + 15);
        /// <summary>
        /// EM_LIMITTEXT, sent to that edit box, caps how many characters it accepts, with the limit
        /// passed in wParam.
        /// </summary>
        private const int EM_LIMITTEXT = 0x00C5;

        #endregion
       
        #region Class private variables

        private frmAddPanel frmAddPanel_p;
        private byte byteSelPanelID_p;
        private byte byteSelSiteID_p;
        private TreeNode treePreviousNode_p = null;
        #endregion
        public bool bSelect_f;
        public bool bDataLoading_f;
        public dsConfigDefaults objdsConfigDefaults_f;
        public clsSharedProp.eDeviceProtocol eDeviceProtocol_f;
        public bool bECSEnabled_f;
        internal AutoSyncCustomerDetails selectedAutoSyncCustomerDetails;
        public DisplayAutoSyncStatus displayAutoSyncStatus;
        #region properties

        internal AutoSyncCustomerDetails AutoSyncCustomerDetails;
        private Task autoSyncTask = null;

        #endregion

        #region class private variables

        /// <summary>
        /// Indicates whether the control is loaded for 1st time or not
        /// </summary>
        public bool bIsInitialDataLoading;

        /// <summary>
        /// Instance to call the methods defined in SharedMethods class library
        /// </summary>
        private clsSharedMethods objSharedMethods_p;
        /// <summary>
        /// Indicates the file name to be saved
        /// </summary>
        private string strFileName_p;
        /// <summary>
        /// Indicates the path of the file which is saved
        /// </summary>
        private string strPathName_p;
        /// <summary>
        /// Indicates the account name to be saved as 
        /// </summary>
        private string strAccountName_p;

        public bool bIgnoreSave;

        #endregion

        #region Constants

        const int SaltSize = 8;
        internal const string AutoSync_Yes = "Yes";
        internal const string AutoSync_No = "No";

        #endregion

        #region Private Variables

        private frmMain frmMain_p = null;
        private bool bMappingSel_p;
        private const string _pelratecModelnumber = "ST700";
        private const string _sylefenModelnumber = "UM600";
        private const string _IFPmodelnumber = "IFP2K";
        private const string _GWFmodelnumber = "G7075";
        private const string _FIKEmodelnumber = "EVLAREN75";
        private const string _TRIGAmodelnumber = "DALLAVIA2100";
        private const string ColumnFirmwareVersion = "firmwareVersion";
        private const string ColumnFlashVersion = "flashVersion";
        public static string encryptedfile;
        private FormClosingEventArgs fceaFmrClosing_p;
        private PassWindow PassWindow_p ;

        private bool bIsPhoneLineLastSelected_p;
        private TreeNode trNodeLastSelected_p;
        private byte byteSelUPNode_p;
        private clsSharedProp.eAuditStatus eAuditStatus_p;
        private bool bIsSameAsInit_p;

        #endregion

        BackgroundWorker updateThread;
        bool UpdatingTreeView = false;
        PanelInterface.Panel.PanelSelection _chPanelSelection;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView tvUserProfile;
        private System.Windows.Forms.GroupBox gbPanelConfiguration;
        private System.Windows.Forms.ContextMenuStrip cmNetwork;
        private System.Windows.Forms.TabControl tabConfiguration;
        private System.Windows.Forms.TabPage tabPageCustomerInfo;
        private System.Windows.Forms.TabPage tabPageGP;
        private System.Windows.Forms.TabPage tabPagePhoneLine;
        private System.Windows.Forms.TabPage tabPageSystem;
        private System.Windows.Forms.TabPage tabPageIPZones;
        private System.Windows.Forms.TabPage tabPageOPGrps;
        private System.Windows.Forms.TabPage tabPageOPPattern;
        private System.Windows.Forms.SaveFileDialog dcSaveFile;
        private SyreLix.Ui.Classes.FixedTreeView tvMapping;
        private System.Windows.Forms.Button btnMappingCharacteristics;
        private System.Windows.Forms.Panel pnlMappingTV;
        private MT.WindowsUI.NavigationPane.NavigateBar navigateBar;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnNWConfig;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnMapping;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnUserProfile;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnDialer;
        private System.Windows.Forms.Label lblFilterZone;
        private FarPoint.Win.Spread.SheetView fpReceiverConfiguration_Sheet1;
        private System.Windows.Forms.TabPage tabPageVoice;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnCompDetails;
        private System.Windows.Forms.ErrorProvider epUserCode;
        private System.Windows.Forms.TabPage tabPageEthernet;
        private ucIPControl ucLocalIP;
        private System.Windows.Forms.Label lblIPNWName;
        private System.Windows.Forms.Label lblLocalIP;
        private System.Windows.Forms.TextBox tbIPNWName;
        private System.Windows.Forms.Label lblDefaultGW;
        private ucIPControl ucDefaultGW;
        private ucIPControl ucSubnetMask;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.CheckBox cbDHCPSupport;
        private System.Windows.Forms.TabPage tabPageTemplates;
        private MultiselectTreeView.MultiselectTreeView mstvPanelNwConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.ToolStripMenuItem cmiNWAddSite;
        private System.Windows.Forms.ToolStripMenuItem cmiNWAddPanel;
        private System.Windows.Forms.ToolStripMenuItem cmiNWDelete;
        private System.Windows.Forms.ToolStripMenuItem cmiNWRename;
        private System.Windows.Forms.ToolStripMenuItem cmiNWReplicatePanel;
        private System.Windows.Forms.ToolStripMenuItem cmiNWReplicateSite;
        private System.Windows.Forms.ToolStripMenuItem cmiNWChangePanelId;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.Label lblDummy;
        private System.Windows.Forms.Panel pnlNWConfig;
        private SyreLix.Ui.Panels.pnlComputerAccess pnlCompAccDetails;
        private SyreLix.Ui.UI.pnlCustomerInfo pnlCustomerInfo1;
        private SyreLix.Ui.UI.pnlGeneralParams pnlGeneralParams1;
        private SyreLix.Ui.UI.pnlPhoneLine pnlPhoneLine1;
        private SyreLix.Ui.UI.pnlOutputPattern pnlOutputPattern1;
        private SyreLix.Ui.UI.pnlVoice pnlVoice1;
        private SyreLix.Ui.UI.pnlTemplates pnlTemplates1;
        private SyreLix.Ui.UI.pnlSystem pnlSystem1;
        private SyreLix.Ui.UI.pnlOutputGroups pnlOutputGroups1;
        private SyreLix.Ui.UI.pnlInputZones pnlInputZones1;
        private SyreLix.Ui.Panels.pnlUserProfiles pnlUserProfiles1;
        private SyreLix.Ui.Panels.pnlDialerConfig pnlDialerConfig1;
        private SyreLix.Ui.Panels.pnlMapping pnlMapping1;
        private SyreLix.Ui.Panels.pnlSiteConfig pnlSiteConfig1;
        private System.Windows.Forms.ToolStripMenuItem cmiNWCombineNetwork;
        private SyreLix.Ui.UI.pnlCustomerInfo pnlCustomerInfo2;
        private System.Windows.Forms.ToolStripMenuItem cmiNWAddModule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmiNWEditModule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmiNWReplicateModule;
        private SyreLix.Ui.UI.pnlGeneralParams pnlGeneralParams2;
        private SyreLix.Ui.UI.pnlECSSettings pnlECSSettings1;
        private SyreLix.Ui.Panels.pnlECSEventNames pnlECSEventNames1;
        private SyreLix.Ui.UI.pnlECSPriority pnlECSPriority1;
        private SyreLix.Ui.UI.pnlVoiceCmd pnlVoiceCmd1;
        private SyreLix.Ui.UI.pnlPhoneLine pnlPhoneLine2;
        private SyreLix.Ui.UI.pnlTemplates pnlTemplates2;
        private SyreLix.Ui.UI.pnlOutputPattern pnlOutputPattern2;
        private SyreLix.Ui.Panels.pnlModuleConfig pnlModuleConfig1;
        private System.Windows.Forms.Panel pnlEmpty;
        private SyreLix.Ui.Panels.pnlSiteSummary pnlSiteSummary1;
        private SyreLix.Ui.Panels.pnlPanelSummary pnlPanelSummary1;
        private System.Windows.Forms.ToolStripMenuItem changePanelTypeToolStripMenuItem;
    }
}
