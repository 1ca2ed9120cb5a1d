/*
 * Validates and reads the configuration of the current panel for this user control. Every lookup
 * reads from PanelManager.currentPanel and its OLDDSCONFIG DataSet. CheckforInvalidIPAddress walks
 * the network members and passes each static Ethernet address through IsValidIP. IsSaveRequired
 * decides from the Tag and an XML comparison whether anything needs saving. IsValidCSRReportData
 * and GetCSRReportingDetails read the same DialerReporting and DialerReceiver tables: the first
 * checks that central station reporting is usable, and the second copies its account, phone
 * numbers and format into a UdactMapDetails object.
 */
#region using

using PanelInterface;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.CSR;
using SyreLix.Utility;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion using

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        #region Methods

        /// <summary>
        /// To check local ip, gateway, subnet mask is validIP or not.
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool CheckforInvalidIPAddress(out string errMsg)
        {
            // Starts as valid, so a panel with no network members, or with only DHCP members,
            // passes with an empty errMsg.
            bool isValidIP = true;
            // Holds the name of the member being examined, so the message names the member where
            // the loop stopped, whether by break or by an exception.
            string panel = string.Empty;
            errMsg = string.Empty;
            try
            {
                byte panelId = 0;
                foreach (DataRow dr in PanelManager.currentPanel.GetAllNetworkMemberSortedByPanelID())
                {
                    // A panelId that is not numeric or is above 255 throws here, and the catch
                    // below turns that into an invalid result.
                    panelId = byte.Parse(dr["panelId"].ToString());
                    panel = PanelManager.currentPanel.GetNetworkMemberName(panelId);
                    drEthernet = PanelManager.currentPanel.GetTopEthernetFromPanelID(panelId);
                    // Only the first Ethernet row is checked, and only when DHCP is off, so DHCP
                    // members and members with no Ethernet row are skipped.
                    if (drEthernet.Length >= 1 && !Convert.ToBoolean(drEthernet[0]["dhcpSupport"]))
                    {
                        // The addresses are stored as integers and turned into byte arrays; the
                        // first failing address ends the whole scan.
                        if (!IsValidIP(objSharedMethods_p.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["localip"]))) ||
                          !IsValidIP(objSharedMethods_p.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["defgw"]))) ||
                          !IsValidIP(objSharedMethods_p.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["netmask"]))))
                        {
                            isValidIP = false;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Any exception, such as a null or non-numeric column value, is reported as an
                // invalid Ethernet configuration rather than passed to the caller.
                isValidIP = false;
            }
            if (!isValidIP)
            {
                // The [PANLE] token in the localized text is replaced with the member name, which
                // is empty if the failure came before any name was read.
                errMsg = clsLang.strGetValue(clsLang.SKSS_INVALID_ETHERNET_CONFIGURATION_AT).Replace("[PANLE]", panel);
            }
            return isValidIP;
        }

        /// <summary>
        /// To check the IP Address
        /// </summary>
        /// <param name="ipArray"></param>
        /// <returns></returns>
        private bool IsValidIP(byte[] ipArray)
        {
            try
            {
                // An array with fewer than four elements throws here and falls through to return
                // false.
                byte octet1 = byte.Parse(ipArray[0].ToString());
                byte octet2 = byte.Parse(ipArray[1].ToString());
                byte octet3 = byte.Parse(ipArray[2].ToString());
                byte octet4 = byte.Parse(ipArray[3].ToString());
                if (octet4 >= 0 && octet4 <= 255 &&
                    octet3 >= 0 && octet3 <= 255 &&
                    octet2 >= 0 && octet2 <= 255 &&
                    octet1 >= 0 && octet1 <= 255)
                {
                    if (octet2 + octet3 + octet4 > 0 && octet1 == 0)
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// This method return true if there any user inpu for Commerical Control Panel functional requirements
        /// </summary>
        /// <returns></returns>
        public bool IsSaveRequired()
        {
            bool isSaveRequired = false;
            try
            {
                // A null Tag throws here, is logged, and the method returns false; a new
                // configuration always needs saving.
                if (this.Tag.ToString().Contains("IFP_NewConfig"))
                {
                    isSaveRequired = true;
                }
                else if (this.Tag.ToString().Contains("IFP_ExistingConfig"))
                {
                    string OldXml = string.Empty;
                    string newXml = string.Empty;
                    // Compares the configuration as first loaded in InitialConfiguration with the
                    // panel's current one, both serialized to XML.
                    OldXml = ((DataSet)InitialConfiguration.OLDDSCONFIG).GetXml();
                    newXml = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).GetXml();
                    // Any textual difference in the XML, including row order, counts as a change.
                    if (string.Compare(newXml, OldXml) != 0)
                    {
                        isSaveRequired = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return isSaveRequired;
        }
        /// <summary>
        /// This method is used to check whether the communicator reporting is configured appropriately to post an event to the central station
        /// </summary>
        /// <returns></returns>
        public string IsValidCSRReportData(int selectedCSRPanelId)
        {
            string errorMsg = string.Empty;
            try
            {
                // Only reporting rows belonging to the selected panel are examined.
                DataRow[] reportData = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["DialerReporting"].Select(String.Format("panelId = {0}", selectedCSRPanelId));
                if (reportData.Length != 0)
                {
                    foreach (DataRow dr in reportData)
                    {
                        int primaryReceiverId = Convert.ToInt32(dr["primaryReceiver"]);
                        // The first row that fails a check ends the loop with its message, so
                        // later rows are not checked and only one error is returned.
                        if (!Convert.ToBoolean(dr["reportByPoint"]))
                        {
                            errorMsg = "CLSS Central Station Report currently supports only Point reporting.Please select the Point reporting option.";
                            break;
                        }
                        else
                        {
                            DataRow[] primaryCSReceiverdetails = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["DialerReceiver"].Select(String.Format("receiverId = {0}", primaryReceiverId));
                            // A primary receiver with no matching DialerReceiver row is not
                            // treated as an error.
                            if (primaryCSReceiverdetails.Length != 0//Handled to avoid exception during network scan,as the receiver details will not be available
                                 && Convert.ToInt32(primaryCSReceiverdetails[0]["reportingFormat"]) != Convert.ToInt32(Enums.eReportingFormat.DCID))
                            {
                                errorMsg = "CLSS Central Station Report supports only Contact ID reporting format.Please select Contact ID for the receiver.";
                                break;
                            }
                        }
                    }
                }
                else
                {
                    errorMsg = "There is no reporting channel configured for the panel. \n Please add a new reporting Channel.";
                }
            }
            catch (Exception ex)
            {
                // On an exception the message built so far is returned, which is empty if the
                // failure came before any check, so callers see it as valid.
                clsLogger.LogMessageToFile(ex);
            }
            return errorMsg;
        }
        /// <summary>
        /// Fills udactMapDetails from the panel's first DialerReporting row. Properties are only
        /// overwritten when a non-empty value is found, so values already set on the object remain
        /// otherwise. A missing reporting row leaves the object unchanged, and exceptions are
        /// logged rather than rethrown.
        /// </summary>
        public void GetCSRReportingDetails(UdactMapDetails udactMapDetails, int panelId)
        {
            try
            {
                DataRow[] reportData = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["DialerReporting"].Select(String.Format("panelId = {0}", panelId));
                if (reportData.Length != 0)
                {
                    DataRow reportingData = reportData[0];
                    string primaryAccount = reportingData["primaryAccount"].ToString();
                    if (!string.IsNullOrEmpty(primaryAccount))
                    {
                        udactMapDetails.AccountNumber = primaryAccount;
                    }
                    int primaryReceiverId = Convert.ToInt32(reportingData["primaryReceiver"]);
                    DataRow[] primaryCSReceiverdetails = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["DialerReceiver"].Select(String.Format("receiverId = {0}", primaryReceiverId));
                   
                    if (primaryCSReceiverdetails.Length != 0)
                    {
                        DataRow primarydetails = primaryCSReceiverdetails[0];
                        string primaryPhoneNumber = primarydetails["phoneNumber"].ToString();
                        if (!string.IsNullOrEmpty(primaryPhoneNumber))
                        {
                            udactMapDetails.PrimaryPhoneNumber = primaryPhoneNumber;
                        }
                        // SignalFormat is only set for Contact ID; any other format leaves the
                        // existing value.
                        if (Convert.ToInt32(primarydetails["reportingFormat"]) == Convert.ToInt32(Enums.eReportingFormat.DCID))
                        {
                            udactMapDetails.SignalFormat = "Contact ID";
                        }
                    }
                    // The backup receiver is looked up the same way, but only its phone number is
                    // copied.
                    int backupReceiverId = Convert.ToInt32(reportingData["backupReceiver"]);
                    DataRow[] backCSReceiverdetails = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["DialerReceiver"].Select(String.Format("receiverId = {0}", backupReceiverId));
                    if (backCSReceiverdetails.Length != 0)
                    {
                        string secondaryPhoneNumber = backCSReceiverdetails[0]["phoneNumber"].ToString();
                        if (!string.IsNullOrEmpty(secondaryPhoneNumber))
                        {
                            udactMapDetails.SecondaryPhoneNumber = secondaryPhoneNumber;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only during explicit disposal, then lets the base
            // control release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Methods
    }
}
