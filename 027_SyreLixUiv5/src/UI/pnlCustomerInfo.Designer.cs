using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Lang;
using SyreLix.Shared;
using BrasaNo;

namespace SyreLix.Ui.v5.UI
{
    public partial class pnlCustomerInfo : UserControl
    {
        private IContainer components = null;

        public pnlCustomerInfo()
        {
            InitializeComponent();
            vSetUITextValues();
        }

        public bool bIsInitialized_f = false;
        private byte byteSelPanelID_p = 0;
        DataRow[] adrPCAccnt_p = null;
        private SyreLix.Ui.v5.UserControls.uc6820 ucParent_p = null;

        public void vSetConfigObject(SyreLix.Ui.v5.UserControls.uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;
                vBindControls();
                bIsInitialized_f = true;
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        public void vPopulateValues(byte _bytePanelID)
        {
            byteSelPanelID_p = _bytePanelID;
            string strFilter = string.Empty;
            bool bRowFound = false;

            try
            {
                vReInitializeAccountInfoTab();
                vBindControls();

                strFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.PCACCOUNTINFO) + "'";
                adrPCAccnt_p = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(strFilter);

                if (adrPCAccnt_p.Length > 0)
                {
                    int iFlashID = Convert.ToInt32(adrPCAccnt_p[0]["SKId"]);

                    strFilter = "[SKId] = " + iFlashID;
                    adrPCAccnt_p = ucParent_p.dsConfiguration_f.Tables["PcAccountInfo"].Select(strFilter);
                    if (adrPCAccnt_p.Length > 0)
                    {
                        int iPosition = ucParent_p.dsConfiguration_f.Tables["PcAccountInfo"].Rows.IndexOf(adrPCAccnt_p[0]);
                        bRowFound = true;

                        try
                        {
                            tbName.BindingContext[ucParent_p.dsConfiguration_f, "PcAccountInfo"].Position = iPosition;
                            tbContact.BindingContext[ucParent_p.dsConfiguration_f, "PcAccountInfo"].Position = iPosition;
                            tbAddress.BindingContext[ucParent_p.dsConfiguration_f, "PcAccountInfo"].Position = iPosition;
                            tbCity.BindingContext[ucParent_p.dsConfiguration_f, "PcAccountInfo"].Position = iPosition;
                            tbZip.BindingContext[ucParent_p.dsConfiguration_f, "PcAccountInfo"].Position = iPosition;
                            tbCustPhone.BindingContext[ucParent_p.dsConfiguration_f, "PcAccountInfo"].Position = iPosition;
                            tbPanelPh1.BindingContext[ucParent_p.dsConfiguration_f, "PcAccountInfo"].Position = iPosition;
                            tbPanelPh2.BindingContext[ucParent_p.dsConfiguration_f, "PcAccountInfo"].Position = iPosition;
                        }
                        catch (Exception exc)
                        {
                            clsLogger.LogMessageToFile(exc);
                        }
                    }
                }

                if (!bRowFound)
                {
                    vReInitializeAccountInfoTab();
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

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
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void vBindControls()
        {
            try
            {
                // Setting Maximum text boundaries
                tbAddress.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.ADDRESS_MAXLENGTH);
                tbName.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.NAME_MAXLENGTH);
                tbContact.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.CONTACT_MAXLENGTH);
                tbCustPhone.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.PHONENO_MAXLENGTH);
                tbCity.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.CITY_MAXLENGTH);
                tbState.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.STATE_MAXLENGTH);
                tbZip.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.ZIP_MAXLENGTH);
                tbPanelPh1.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.PHONENO_MAXLENGTH);
                tbPanelPh2.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.PHONENO_MAXLENGTH);

                //Binding controls
                tbName.DataBindings.Add(
                  new Binding("Text", ucParent_p.dsConfiguration_f, "PcAccountInfo.name", true,
                  DataSourceUpdateMode.OnPropertyChanged));

                tbContact.DataBindings.Add(
                  new Binding("Text", ucParent_p.dsConfiguration_f, "PcAccountInfo.contact", true,
                  DataSourceUpdateMode.OnPropertyChanged));

                tbAddress.DataBindings.Add(
                  new Binding("Text", ucParent_p.dsConfiguration_f, "PcAccountInfo.address", true,
                  DataSourceUpdateMode.OnPropertyChanged));

                tbCity.DataBindings.Add(
                  new Binding("Text", ucParent_p.dsConfiguration_f, "PcAccountInfo.city", true,
                  DataSourceUpdateMode.OnPropertyChanged));

                tbState.DataBindings.Add(
                  new Binding("Text", ucParent_p.dsConfiguration_f, "PcAccountInfo.state", true,
                  DataSourceUpdateMode.OnPropertyChanged));

                tbZip.DataBindings.Add(
                  new Binding("Text", ucParent_p.dsConfiguration_f, "PcAccountInfo.zip", true,
                  DataSourceUpdateMode.OnPropertyChanged));

                tbCustPhone.DataBindings.Add(
                  new Binding("Text", ucParent_p.dsConfiguration_f, "PcAccountInfo.customerPhone", true,
                  DataSourceUpdateMode.OnPropertyChanged));

                tbPanelPh1.DataBindings.Add(
                  new Binding("Text", ucParent_p.dsConfiguration_f, "PcAccountInfo.panelPhoneLine1", true,
                  DataSourceUpdateMode.OnPropertyChanged));

                tbPanelPh2.DataBindings.Add(
                  new Binding("Text", ucParent_p.dsConfiguration_f, "PcAccountInfo.panelPhoneLine2", true,
                  DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        private void vReInitializeAccountInfoTab()
        {
            try
            {
                // A removed binding still writes its text box into the data under Mono, so the
                // boxes cleared below would blank the customer; each binding stops writing first.
                foreach (Control tb in new Control[] { tbName, tbContact, tbAddress, tbCity, tbState, tbZip, tbCustPhone, tbPanelPh1, tbPanelPh2 })
                    foreach (Binding binding in tb.DataBindings)
                        binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                tbName.DataBindings.Clear();
                tbContact.DataBindings.Clear();
                tbAddress.DataBindings.Clear();
                tbCity.DataBindings.Clear();
                tbState.DataBindings.Clear();
                tbZip.DataBindings.Clear();
                tbCustPhone.DataBindings.Clear();
                tbPanelPh1.DataBindings.Clear();
                tbPanelPh2.DataBindings.Clear();

                tbName.Clear();
                tbContact.Clear();
                tbAddress.Clear();
                tbCity.Clear();
                tbState.Clear();
                tbZip.Clear();
                tbCustPhone.Clear();
                tbPanelPh1.Clear();
                tbPanelPh2.Clear();
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        private void pnlCustomerInfo_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            clsSharedMethods objClsShared = new clsSharedMethods();
            string strPath = objClsShared.GetHelpFilePath();
            if (objClsShared.FileExists(strPath) == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Help.ShowHelp(this, strPath, HelpNavigator.TopicId, Convert.ToInt32(clsSharedProp.eSKSSHelpIds.SKSS_ACNTINFO_ID).ToString());
        }
    }
}
