using System;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Asks how many sites to add (or to replicate) to the network. The caller reads NoOfSites once
    /// the dialog returns OK.
    /// </summary>
    public partial class frmAddSite : Form
    {
        public frmAddSite()
        {
            InitializeComponent();
            vSetUIText();
            try
            {
                // No more sites than the brand allows can be asked for.
                nudNoOfSites.Maximum = Math.Max(1, PanelManager.currentPanel.GetMaximumSitesAllowed());
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The number of sites chosen.
        /// </summary>
        public byte NoOfSites
        {
            get { return Convert.ToByte(nudNoOfSites.Value); }
        }

        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_ADDSITE);
                lblNoOfSites.Text = clsLang.strGetValue(clsLang.SKSS_ADDSITEHDR);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
