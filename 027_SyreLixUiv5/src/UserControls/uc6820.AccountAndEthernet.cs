/*
 * Loads, edits and saves one panel-network configuration held in the DsConfig dataset
 * dsConfiguration_f, either built fresh or read from an XML account file. vNewAccount and
 * vOpenAccount fill the dataset, set the file and path names and write a Tag of full path +
 * "AccntType" + a new/existing marker; vShowWindow then snapshots the dataset into
 * dsConfigurationInitial_p, builds the navigation tree and tabs, and reports the Tag to the main
 * form's window list. PopulateEthernetTab reads the selected panel's Ethernet row into four-octet
 * address boxes and keeps that row in drEthernet, which SaveEthernetDetails later packs back into
 * integers. vSaveChanges runs validation checks and a network audit before vSaveFile writes the
 * XML, re-reads it as the new baseline and turns a new account's Tag into an existing one.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;
using MT.WindowsUI;
using BrasaNo;
using BrasaNo;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Ui.v5.Forms;
using SyreLix.Utility;
using SyreLix.Lang;

#endregion

namespace SyreLix.Ui.v5.UserControls
{
    public partial class uc6820 : UserControl
    {
        #region Constructors

        /// <summary>
        /// Sets the language to en-US before InitializeComponent and vSetUIText so that every
        /// clsLang lookup below returns text. A failure anywhere in the try is only logged, so the
        /// control is still created, possibly without its paint styles or translated captions.
        /// </summary>
        public uc6820()
        {
            clsLang.vInitialize("en-US");
            InitializeComponent();
            try
            {
                // The defaults dataset is built here, while dsConfiguration_f is assigned only by
                // vNewAccount or vOpenAccount in this code, so members that read it need one of
                // those calls first.
                objdsConfigDefaults_f = new Dal.v5.Schemas.dsConfigDefaults();
                objdsConfigDefaults_f.Initialize();
                objSharedMethods_p = new clsSharedMethods();
                // default() gives the enum's zero member; vSaveChanges later sets Pass or Fail
                // after auditing.
                eAuditStatus_p = default(clsSharedProp.eAuditStatus);
                this.DoubleBuffered = true;
                // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer together make the
                // control paint through an off-screen buffer and skip the separate background
                // erase, which reduces flicker on redraw.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                vSetCurrentTheme();
                vSetUIText();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        #endregion

        #region Private Methods

        #region Ethernet Connectivity
        /// <summary>
        /// Finds the Ethernet settings of the panel in byteSelPanelID_p with a two-step lookup: the
        /// flashHeader row matching the panel ID and the Ethernet data type gives an SKId, and that
        /// SKId selects the Ethernet row. The result stays in the drEthernet field, which the
        /// parameterless SaveEthernetDetails writes back into, so this must run first.
        /// </summary>
        private void PopulateEthernetTab()
        {
            // Placeholder only; Select below replaces it with its own result array.
            drEthernet = new DataRow[1];
            string strExpression = null;
            try
            {
                // For panel ID 4 the filter reads "[fhdrPid] = '4' AND [fhdrDataType] =" followed
                // by the numeric value of the Ethernet data type; the panel ID is compared as a
                // quoted string.
                strExpression = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] =" + Convert.ToUInt16(DsConfig.flashDataType.Ethernet);
                drEthernet = dsConfiguration_f.Tables["flashHeader"].Select(strExpression);
                // Only the first matching header is used; with no match drEthernet is left as an
                // empty array and the boxes keep their current text.
                if (drEthernet.Length > 0)
                {
                    // iSKId_p links the header row to its Ethernet row and is also overwritten by
                    // the other SaveEthernetDetails overload.
                    iSKId_p = Convert.ToInt32(drEthernet[0]["SKId"]);
                    strExpression = "[SKId] = " + iSKId_p;
                    drEthernet = dsConfiguration_f.Tables["Ethernet"].Select(strExpression);
                    // If no Ethernet row has this SKId, drEthernet[0] throws here and the catch
                    // logs it, leaving every box unchanged; otherwise elements 0 to 3 of the
                    // returned array fill the four octet fields left to right.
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
                    // Network name and DHCP flag are copied last, so a failure while converting an
                    // address above leaves them showing their previous values.
                    cbDHCPSupport.Checked = Convert.ToBoolean(drEthernet[0]["dhcpSupport"]);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }
        /// <summary>
        /// Writes the address boxes, network name and DHCP flag back into drEthernet[0], the row
        /// found by PopulateEthernetTab; if that lookup found nothing, the first write throws and
        /// is only logged.
        /// </summary>
        private void SaveEthernetDetails()
        {
            string strHexval = null;
            string strTemp1 = null;
            Int64 lonVal = 0;
            byte val = 0;
            try
            {
                // Convert.ToByte throws for non-numeric text or values outside 0 to 255; because
                // each address is written before the next is parsed, a bad gateway octet leaves
                // localip updated but defgw, netmask, name and DHCP untouched.
                val = Convert.ToByte(ucLocalIP.strText1_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval = strTemp1;
                val = Convert.ToByte(ucLocalIP.strText2_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval += strTemp1;
                val = Convert.ToByte(ucLocalIP.strText3_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval += strTemp1;
                val = Convert.ToByte(ucLocalIP.strText4_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval += strTemp1;
                lonVal = Convert.ToInt64(strHexval, 16);
                drEthernet[0]["localip"] = lonVal;

                val = Convert.ToByte(ucDefaultGW.strText1_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval = strTemp1;
                val = Convert.ToByte(ucDefaultGW.strText2_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval += strTemp1;
                val = Convert.ToByte(ucDefaultGW.strText3_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval += strTemp1;
                val = Convert.ToByte(ucDefaultGW.strText4_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval += strTemp1;
                lonVal = Convert.ToInt64(strHexval, 16);
                drEthernet[0]["defgw"] = lonVal;

                val = Convert.ToByte(ucSubnetMask.strText1_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval = strTemp1;
                val = Convert.ToByte(ucSubnetMask.strText2_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval += strTemp1;
                val = Convert.ToByte(ucSubnetMask.strText3_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval += strTemp1;
                val = Convert.ToByte(ucSubnetMask.strText4_f);
                strTemp1 = Convert.ToString(val, 16);
                if (strTemp1.Length == 1)
                    strTemp1 = strTemp1.PadLeft(2, '0');
                strHexval += strTemp1;
                lonVal = Convert.ToInt64(strHexval, 16);
                drEthernet[0]["netmask"] = lonVal;

                drEthernet[0]["networkName"] = tbIPNWName.Text;
                drEthernet[0]["dhcpSupport"] = cbDHCPSupport.Checked;
                // The new values are already in the table; AcceptChanges only marks the edited
                // rows as Unchanged.
                dsConfiguration_f.Tables["Ethernet"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Writes the same on-screen values into a caller-supplied dataset rather than drEthernet,
        /// repeating the header-then-SKId lookup against that dataset. It also overwrites iSKId_p.
        /// With no matching header nothing is written; with a header but no Ethernet row, dr[0]
        /// throws and the catch logs it.
        /// </summary>
        private void SaveEthernetDetails(ref DsConfig dsReportData)
        {
            string strHexval = null;
            string strTemp1 = null;
            Int64 lonVal = 0;
            byte val = 0;
            try
            {
                string strExpression = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] =" + Convert.ToUInt16(DsConfig.flashDataType.Ethernet);
                DataRow[] dr = dsReportData.Tables["flashHeader"].Select(strExpression);
                if (dr.Length > 0)
                {
                    iSKId_p = Convert.ToInt32(dr[0]["SKId"]);
                    strExpression = "[SKId] = " + iSKId_p;
                    dr = dsReportData.Tables["Ethernet"].Select(strExpression);

                    // Octet packing is identical to the parameterless overload: two hex digits per
                    // octet, concatenated and parsed as base 16.
                    val = Convert.ToByte(ucLocalIP.strText1_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval = strTemp1;
                    val = Convert.ToByte(ucLocalIP.strText2_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval += strTemp1;
                    val = Convert.ToByte(ucLocalIP.strText3_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval += strTemp1;
                    val = Convert.ToByte(ucLocalIP.strText4_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval += strTemp1;
                    lonVal = Convert.ToInt64(strHexval, 16);
                    dr[0]["localip"] = lonVal;

                    val = Convert.ToByte(ucDefaultGW.strText1_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval = strTemp1;
                    val = Convert.ToByte(ucDefaultGW.strText2_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval += strTemp1;
                    val = Convert.ToByte(ucDefaultGW.strText3_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval += strTemp1;
                    val = Convert.ToByte(ucDefaultGW.strText4_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval += strTemp1;
                    lonVal = Convert.ToInt64(strHexval, 16);
                    dr[0]["defgw"] = lonVal;

                    val = Convert.ToByte(ucSubnetMask.strText1_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval = strTemp1;
                    val = Convert.ToByte(ucSubnetMask.strText2_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval += strTemp1;
                    val = Convert.ToByte(ucSubnetMask.strText3_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval += strTemp1;
                    val = Convert.ToByte(ucSubnetMask.strText4_f);
                    strTemp1 = Convert.ToString(val, 16);
                    if (strTemp1.Length == 1)
                        strTemp1 = strTemp1.PadLeft(2, '0');
                    strHexval += strTemp1;
                    lonVal = Convert.ToInt64(strHexval, 16);
                    dr[0]["netmask"] = lonVal;

                    dr[0]["networkName"] = tbIPNWName.Text;
                    dr[0]["dhcpSupport"] = cbDHCPSupport.Checked;
                    // AcceptChanges here applies to the supplied dataset's Ethernet table, not to
                    // dsConfiguration_f.
                    dsReportData.Tables["Ethernet"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #endregion
        #region properties

        private int iSelRowCount_p = -1;

        /// <summary>
        /// Read live from the first NetworkComputer row on every call, with nothing cached; it
        /// throws when dsConfiguration_f is unset or that table has no rows.
        /// </summary>
        public string strAccountNo_f
        {
            get
            {
                return Convert.ToString(dsConfiguration_f.Tables["NetworkComputer"].Rows[(int)DsConfig.eNetworkRows.Row0]["account"]);
            }
        }

        /// <summary>
        /// Same row as strAccountNo_f, reading the "code" column instead.
        /// </summary>
        public string strCompCode_f
        {
            get
            {
                return Convert.ToString(dsConfiguration_f.Tables["NetworkComputer"].Rows[(int)DsConfig.eNetworkRows.Row0]["code"]);
            }
        }

        /// <summary>
        /// Despite the name, returns strAccountName_p, which the open, new and save paths set to
        /// the full path of the account file.
        /// </summary>
        public string strAcName_f
        {
            get
            {
                return strAccountName_p;
            }
        }
        /// <summary>
        /// File name part only, as set by vOpenAccount, vNewAccount(frmMain), vShowWindow(frmMain)
        /// or a save dialog.
        /// </summary>
        public string strFName_f
        {
            get
            {
                return strFileName_p;
            }
        }

        /// <summary>
        /// Directory part of the account path, set by the same methods as the file name.
        /// </summary>
        public string strPathName_f
        {
            get
            {
                return strPathName_p;
            }
        }



        public clsSharedProp objSharedProp_f = new clsSharedProp();
        bool bMTVLoaded_p = true;

        public bool bNWStrutChanged_f = true;
        public System.Collections.Hashtable htModuleSelections_f = new System.Collections.Hashtable();
        public System.Collections.Hashtable htZoneSelections_f = new System.Collections.Hashtable();
        public System.Collections.Hashtable htGroupSelections_f = new System.Collections.Hashtable();

        List<byte> lstbytePanelID_p = new List<byte>();
        Hashtable htTreeCheckState_p = new Hashtable();
        #endregion properties

        #region Methods

        private void vSetUIText()
        {
            // The four navigation buttons shown each get one localized string for caption,
            // description, tooltip and Key, so the Key also changes with the language. A failed
            // lookup skips every assignment after it, because the whole method shares one try.
            try
            {
                //Left Navigation Buttons

                //1) NW Config
                this.navigbtnNWConfig.Caption = clsLang.strGetValue(clsLang.SKSS_NWCONFIG);
                this.navigbtnNWConfig.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_NWCONFIG);
                this.navigbtnNWConfig.ToolTipText = clsLang.strGetValue(clsLang.SKSS_NWCONFIG);
                this.navigbtnNWConfig.Key = clsLang.strGetValue(clsLang.SKSS_NWCONFIG);

                //2) Mapping
                this.navigbtnMapping.Caption = clsLang.strGetValue(clsLang.SKSS_MAPPING);
                this.navigbtnMapping.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_MAPPING);
                this.navigbtnMapping.ToolTipText = clsLang.strGetValue(clsLang.SKSS_MAPPING);
                this.navigbtnMapping.Key = clsLang.strGetValue(clsLang.SKSS_MAPPING);

                //3) Dialer
                this.navigbtnDialer.Caption = clsLang.strGetValue(clsLang.SKSS_DIALER);
                this.navigbtnDialer.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_DIALER);
                this.navigbtnDialer.ToolTipText = clsLang.strGetValue(clsLang.SKSS_DIALER);
                this.navigbtnDialer.Key = clsLang.strGetValue(clsLang.SKSS_DIALER);

                //4) Users
                this.navigbtnUserProfile.Caption = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);
                this.navigbtnUserProfile.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);
                this.navigbtnUserProfile.ToolTipText = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);
                this.navigbtnUserProfile.Key = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);


                //5) Comp Acc Details
                this.navigbtnCompDetails.Caption = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);
                this.navigbtnCompDetails.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);
                this.navigbtnCompDetails.ToolTipText = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);
                this.navigbtnCompDetails.Key = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);






                //Right Tabs

                //1) Comp Acc Details
                this.tabPageCustomerInfo.Text = clsLang.strGetValue(clsLang.SKSS_CUSTOMERINFO);


                //2) General Params
                this.tabPageGP.Text = clsLang.strGetValue(clsLang.SKSS_GENERALPARAMS);

                //3) Phone Line
                this.tabPagePhoneLine.Text = clsLang.strGetValue(clsLang.SKSS_PHONELINE);

                //4) System
                this.tabPageSystem.Text = clsLang.strGetValue(clsLang.SKSS_SYSTEM);

                //5) Input Zones
                this.tabPageIPZones.Text = clsLang.strGetValue(clsLang.SKSS_INPUTZONES);

                //6) Output Groups
                this.tabPageOPGrps.Text = clsLang.strGetValue(clsLang.SKSS_OUTPUTGROUPS);

                //7) Templates
                this.tabPageTemplates.Text = clsLang.strGetValue(clsLang.SKSS_TEMPLATES);

                //8) Output Pattern
                this.tabPageOPPattern.Text = clsLang.strGetValue(clsLang.SKSS_OUTPUTPATTERN);

                //9) Voice
                this.tabPageVoice.Text = clsLang.strGetValue(clsLang.SKSS_VOICE);




                //Context Menus

                //1) NW Add Panel
                cmiNWAddPanel.Text = clsLang.strGetValue(clsLang.SKSS_ADDPANELMENU);

                //2) NW Add Site
                cmiNWAddSite.Text = clsLang.strGetValue(clsLang.SKSS_ADDSITEMENU);

                //3) NW Delete
                cmiNWDelete.Text = clsLang.strGetValue(clsLang.SKSS_DELETE);

                //4) NW Rename
                cmiNWRename.Text = clsLang.strGetValue(clsLang.SKSS_RENAME);
            }
            catch (Exception ex)
            {
                // Failures are logged and the remaining captions keep their designer text.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Tag carries the full path plus "AccntType" plus a new or existing marker; vShowWindow
        /// splits it and vSaveFile tests it. Copying both values to the Parent keeps the hosting
        /// window's caption and Tag the same as this control's.
        /// </summary>
        private void UpdateTitleAndTag(string title, string tag)
        {
            this.Text = title;
            this.Tag = tag;
            if (this.Parent != null)
            {
                this.Parent.Text = this.Text;
                this.Parent.Tag = this.Tag;
            }
        }

        /// <summary>
        /// Starts an unsaved account: empty network dataset, default file name in the main form's
        /// current folder, a NewConfig Tag, then vShowWindow with the main form so the window is
        /// registered.
        /// </summary>
        public void vNewAccount(frmMain _objFrmMain)
        {
            try
            {
                dsConfiguration_f = new DsConfig();
                dsConfiguration_f.CreateCurrentVersionColumns();
                dsConfiguration_f.NewNetwork();
                if (clsBrand.BrandValue == clsBrand.ENUM_DongleState.IFP2000)
                {
                    // With a counter of 3 the IFP2000 brand gives "IFP20003.IFP2KConfig"; any
                    // other brand with signature S gives "S3.SConfig".
                    strFileName_p = "IFP2000" + frmMain.iAccountCount_fs.ToString() + ".IFP2KConfig";
                }
                else
                {
                    strFileName_p = clsBrand.PanelModelSignatureString + frmMain.iAccountCount_fs.ToString() + "." + clsBrand.PanelModelSignatureString + "Config";
                }
                strPathName_p = frmMain.strPathName_fs;
                strAccountName_p = Path.Combine(strPathName_p, strFileName_p);
                this.UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP2K_NewConfig");
                // The shared counter is advanced after use, so the next new account in this
                // session gets the next number.
                frmMain.iAccountCount_fs++;
                vShowWindow(_objFrmMain);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Uses the caller's names only for the title and Tag; strFileName_p, strPathName_p and
        /// strAccountName_p are not set here, and the parameterless vShowWindow does not recover
        /// them from the Tag.
        /// </summary>
        public void vNewAccount(string _strFileName, string _strAccountName)
        {
            try
            {
                dsConfiguration_f = new DsConfig();
                dsConfiguration_f.CreateCurrentVersionColumns();
                dsConfiguration_f.NewNetwork();
                this.UpdateTitleAndTag(_strFileName, _strAccountName + "AccntTypeIFP2K_NewConfig");
                vShowWindow();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Prepares a loaded or new dataset for display and registers the window with the main
        /// form; the PassWindow_p it creates is also what vSaveFile calls to report renames.
        /// </summary>
        public void vShowWindow(frmMain _objfrmMain)
        {
            try
            {
                // Cause details are added before the copy so the baseline snapshot already
                // contains them.
                dsConfiguration_f.AddCauseDetails();
                dsConfigurationInitial_p = new DsConfig();
                // dsConfigurationInitial_p is a separate copy of the loaded data, taken after
                // AddCauseDetails and before any editing in the controls.
                dsConfigurationInitial_p = (DsConfig)dsConfiguration_f.Copy(); //Assumption: everytime dsConfiguration_f will be in synch with the file on disk

                DataTable dtbl = dsConfiguration_f.Tables["NetworkComputer"];
                // The flash version from the first NetworkComputer row decides below whether the
                // voice tab stays.
                objSharedProp_f.iFlashVersion = Convert.ToInt16(dtbl.Rows[(int)DsConfig.eNetworkRows.Row0]["flashVersion"]);
                this.frmMain_p = _objfrmMain;

                vPopulateControls();
                
                // because while New and Save as, the sPath of PassWindow has the strFileName as only FileName,not the whole path
                if (this.strAccountName_p == null)
                {
                    string[] sep = { "AccntType" };
                    string[] split = this.Tag.ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries);
                    this.strAccountName_p = split[0];
                    if (this.strFileName_p == null)
                    {
                        this.strFileName_p = Path.GetFileName(this.strAccountName_p);
                    }
                    if (this.strPathName_p == null)
                    {
                        this.strPathName_p = Path.GetDirectoryName(this.strAccountName_p);
                    }
                }

                // For flash version 3 or higher the voice tab is removed from tabConfiguration,
                // which takes it off the tab strip; lower versions instead call the main form's
                // vHideVoiceLoad.
                if (objSharedProp_f.iFlashVersion >= 3)
                {
                    this.tabPageVoice.Hide();
                    this.tabConfiguration.Controls.Remove(this.tabPageVoice);
                }
                else
                {
                    this.frmMain_p.vHideVoiceLoad();
                }

                // The delegate sends this window's Tag to the main form's vUpdateWindowList.
                this.PassWindow_p = new PassWindow(frmMain_p.vUpdateWindowList);
                
                if (this.PassWindow_p != null)
                {
                    this.PassWindow_p.Invoke(this.Tag.ToString());
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Lighter variant: takes the baseline copy and fills the controls, but adds no cause
        /// details, reads no flash version and registers nothing. It uses frmMain_p and
        /// objSharedProp_f.iFlashVersion as already set; if frmMain_p is null and the version is
        /// below 3, the call throws and is logged.
        /// </summary>
        public void vShowWindow()
        {
            try
            {
                dsConfigurationInitial_p = new DsConfig();
                dsConfigurationInitial_p = (DsConfig)dsConfiguration_f.Copy(); //Assumption: everytime dsConfiguration_f will be in synch with the file on disk
                vPopulateControls();

                if (objSharedProp_f.iFlashVersion >= 3)
                {
                    this.tabPageVoice.Hide();
                    this.tabConfiguration.Controls.Remove(this.tabPageVoice);
                }
                else
                {
                    this.frmMain_p.vHideVoiceLoad();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

       

        /// <summary>
        /// Opens an account file with the main form attached. Files of the SDWRGX version first go
        /// through two corrections, and the file is rewritten only when either of them reports a
        /// change.
        /// </summary>
        public void vOpenAccount(String _sAccntFileName, frmMain _objFrmMain)
        {
            try
            {
                dsConfiguration_f = new DsConfig();
                dsConfiguration_f.CreateCurrentVersionColumns();
                dsConfiguration_f.ReadXml(_sAccntFileName);
                if (dsConfiguration_f.GetVersion() == Convert.ToInt32(clsBrand.ENUM_SKSS_Version.SDWRGX))
                {
                    bool bCordsRemoved, bSyncIconUpdated;
                    bCordsRemoved = RemoveVIPPoints();
                    bSyncIconUpdated = FixOutputGroupForAUXPOWERSYNC();
                    if (bCordsRemoved || bSyncIconUpdated)
                    {
                        // The corrected data is written to the same file and read back into a
                        // fresh dataset, so dsConfiguration_f matches the file on disk, as the
                        // baseline copy in vShowWindow relies on.
                        dsConfiguration_f.WriteXml(_sAccntFileName);
                        dsConfiguration_f = new DsConfig();
                        dsConfiguration_f.CreateCurrentVersionColumns();
                        dsConfiguration_f.ReadXml(_sAccntFileName);
                    }
                }
                // For "C:\A\site.cfg" the names become file "site.cfg" and folder "C:\A", and the
                // Tag is marked ExistingConfig so a later Save writes without a dialog.
                strAccountName_p = _sAccntFileName;
                strFileName_p = Path.GetFileName(_sAccntFileName);
                strPathName_p = Path.GetDirectoryName(_sAccntFileName);
                this.UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP2K_ExistingConfig");
                vShowWindow(_objFrmMain);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Same load without the version corrections and without window registration, displayed
        /// through the parameterless vShowWindow.
        /// </summary>
        public void vOpenAccount(String _sAccntFileName)
        {
            try
            {
                dsConfiguration_f = new DsConfig();
                dsConfiguration_f.CreateCurrentVersionColumns();
                dsConfiguration_f.ReadXml(_sAccntFileName);
                strAccountName_p = _sAccntFileName;
                strFileName_p = Path.GetFileName(_sAccntFileName);
                strPathName_p = Path.GetDirectoryName(_sAccntFileName);
                this.UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP2K_ExistingConfig");
                vShowWindow();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Order matters: the trees and controls are built before the buttons are clicked. Compared
        /// with company details, network configuration is clicked last.
        /// </summary>
        private void vPopulateControls()
        {
            try
            {
                vConstructTV();
                vInitUserProfileTreeNodes();
                vInitControls();
                navigbtnCompDetails.PerformClick();
                navigbtnNWConfig.PerformClick();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Ties each navigation button to the control it shows; Dialer and NWConfig share
        /// mstvPanelNwConfig, and the mapping panel starts hidden.
        /// </summary>
        private void vInitControls()
        {
            try
            {
                this.navigbtnNWConfig.RelatedControl = this.mstvPanelNwConfig;
                this.navigbtnUserProfile.RelatedControl = this.tvUserProfile;
                this.navigbtnDialer.RelatedControl = this.mstvPanelNwConfig;
                this.navigbtnMapping.RelatedControl = this.pnlMappingTV;
                this.navigbtnMapping.RelatedControl.Visible = false;
                // The network-name box is limited to the same maximum that DsConfig defines for
                // that field.
                this.tbIPNWName.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_IPEllanex_NetworkName);
                mstvPanelNwConfig.TreeViewNodeSorter = new Utility.TreeNodeSorter();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }




        /// <summary>
        /// The Save file function to save the configuration details in to file.
        /// </summary>
        private void vSaveFile(byte _byteSaveType)
        {
            // The byte is turned into a member name and parsed back into eSaveType; a byte with no
            // matching member gives a null name, and Enum.Parse then throws, which this method
            // does not catch.
            string str = Enum.GetName(typeof(clsSharedProp.eSaveType), Convert.ToByte(_byteSaveType));
            clsSharedProp.eSaveType enumSaveType = (clsSharedProp.eSaveType)Enum.Parse(typeof(clsSharedProp.eSaveType), str, false);
            string strOldTag = null;


            switch (enumSaveType)
            {
                case clsSharedProp.eSaveType.Save:
                    {
                        // Only the Tag marker tells a never-saved account from one already on
                        // disk.
                        if (this.Tag.ToString().Contains("IFP2K_NewConfig"))
                        {
                            dcSaveFile.FileName = strFileName_p;
                            // Cancelling the dialog for a new account also cancels a pending form
                            // close, so the unsaved window stays open.
                            if (dcSaveFile.ShowDialog() == DialogResult.OK)
                            {
                                // Only non-empty parts of the chosen path replace the stored file
                                // name and folder.
                                if (Path.GetFileName(dcSaveFile.FileName).Length != 0)
                                {
                                    strFileName_p = Path.GetFileName(dcSaveFile.FileName);
                                }
                                if (Path.GetDirectoryName(dcSaveFile.FileName).Length != 0)
                                {
                                    strPathName_p = Path.GetDirectoryName(dcSaveFile.FileName);
                                }
                                try
                                {
                                    strOldTag = this.Tag.ToString();
                                    strAccountName_p = Path.Combine(strPathName_p, strFileName_p);
                                    // The Tag is switched to ExistingConfig before the write so
                                    // later saves skip the dialog; if the write then fails, the
                                    // names and Tag already point at the new file.
                                    this.UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP2K_ExistingConfig");

                                    dsConfiguration_f.WriteXml(strAccountName_p);

                                    dsConfigurationInitial_p = new DsConfig();
                                    dsConfigurationInitial_p.CreateCurrentVersionColumns();
                                    // The baseline is re-read from the written file rather than
                                    // copied, so it matches the file's contents.
                                    dsConfigurationInitial_p.ReadXml(strAccountName_p);

                                    // The main form gets old Tag + "SaveAs" + new Tag so it can
                                    // replace the window's entry.
                                    PassWindow_p.Invoke(strOldTag + "SaveAs" + this.Tag.ToString());
                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                    MessageBox.Show(ex.Message, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // When a close is pending, a failed save cancels it so the
                                    // data is not lost with the window.
                                    if (fceaFmrClosing_p != null)
                                    {
                                        fceaFmrClosing_p.Cancel = true;
                                    }
                                }
                            }
                            else
                            {
                                // Own try because fceaFmrClosing_p is used here without a null
                                // check; when no close is pending the exception is only logged.
                                try
                                {
                                    fceaFmrClosing_p.Cancel = true;
                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                }
                            }
                        }
                        else if (this.Tag.ToString().Contains("IFP2K_ExistingConfig"))
                        {
                            try
                            {
                                // Existing accounts are written straight to strAccountName_p
                                // without a dialog, then the baseline is reloaded from that file.
                                dsConfiguration_f.WriteXml(strAccountName_p);

                                dsConfigurationInitial_p = new DsConfig();
                                dsConfigurationInitial_p.CreateCurrentVersionColumns();
                                dsConfigurationInitial_p.ReadXml(strAccountName_p);
                            }
                            catch (Exception ex)
                            {
                                clsLogger.LogMessageToFile(ex);
                                MessageBox.Show(ex.Message, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                if (fceaFmrClosing_p != null)
                                {
                                    fceaFmrClosing_p.Cancel = true;
                                }
                            }

                        }
                        break;
                    }
                // Save As always asks for a path; cancelling does nothing, unlike Save on a new
                // account, which cancels a pending close.
                case clsSharedProp.eSaveType.SaveAs:
                    {
                        dcSaveFile.FileName = strFileName_p;
                        if (dcSaveFile.ShowDialog() == DialogResult.OK)
                        {
                            if (Path.GetFileName(dcSaveFile.FileName).Length != 0)
                            {
                                strFileName_p = Path.GetFileName(dcSaveFile.FileName);
                            }
                            if (Path.GetDirectoryName(dcSaveFile.FileName).Length != 0)
                            {
                                strPathName_p = Path.GetDirectoryName(dcSaveFile.FileName);
                            }
                            try
                            {
                                strOldTag = this.Tag.ToString();
                                strAccountName_p = Path.Combine(strPathName_p, strFileName_p);
                                this.UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP2K_ExistingConfig");

                                dsConfiguration_f.WriteXml(strAccountName_p);

                                dsConfigurationInitial_p = new DsConfig();
                                dsConfigurationInitial_p.CreateCurrentVersionColumns();
                                dsConfigurationInitial_p.ReadXml(strAccountName_p);

                                PassWindow_p.Invoke(strOldTag + "SaveAs" + this.Tag.ToString());
                            }
                            catch (Exception ex)
                            {
                                clsLogger.LogMessageToFile(ex);
                                MessageBox.Show(ex.Message, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                if (fceaFmrClosing_p != null)
                                {
                                    fceaFmrClosing_p.Cancel = true;
                                }
                            }
                        }
                    }
                    break;
                // Any other save type returns without writing.
                default:
                    return;
            }
        }

        /// <summary>
        /// The Save changes function to save all the configuration details
        /// </summary>
        public void vSaveChanges(byte _byteSaveType)
        {
            // Checks run in a fixed order, and saving happens only when all of them pass and the
            // configuration details are stored.
            bool bCoFireValid = CheckForInvalidCOFireZoneDetCharacteristics();
            bool bIPValid = true;
            bool verificationresult = true;
            // The return value decides whether the voice output check is needed, while
            // verificationresult, set through ref, says whether the flash and firmware check
            // passed.
            bool verificationflag = CheckforFlashandFirmwareVersion(ref verificationresult);
            if (!(verificationresult))
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            // The voice output group check runs only when both values are true; otherwise bIPValid
            // stays true and does not block the save.
            if (verificationresult == true)
            {
                if (verificationflag == true)
                {
                    bIPValid = CheckForInvalidVoiceOutputGroups();
                }
            }
            // Any false result ends the method without saving; only the flash and firmware failure
            // shows a message in this method.
            if (bCoFireValid == true)
            {
                if (verificationresult == true)
                {
                    if (bIPValid == true)
                    {


                        bool bKeypadSitesValid = CheckforInvalidKeyPadSiteEntries();
                        if (bKeypadSitesValid == true)
                        {
                            // bSaveConfigurationDetails must return true before the audit runs and
                            // the file is written.
                            if (bSaveConfigurationDetails() == true)
                            {
                                bool bAuditResult = dsConfiguration_f.AuditNetwork();
                                if (bAuditResult == false)
                                {
                                    eAuditStatus_p = clsSharedProp.eAuditStatus.Fail;
                                    DialogResult dlgRes = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILEDSAVE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    // Answering No keeps the edits unsaved and leaves
                                    // eAuditStatus_p at Fail; Yes writes the file anyway with the
                                    // Fail status recorded.
                                    if (dlgRes == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    eAuditStatus_p = clsSharedProp.eAuditStatus.Pass;
                                }

                                // The caller's byte decides between Save and Save As inside
                                // vSaveFile.
                                vSaveFile(_byteSaveType);
                            }

                        }
                    }
                }
            }
        }

        
        #endregion




    }
}
