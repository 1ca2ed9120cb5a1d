using System;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Asks how many sites, or the first panel ID and how many panels, are added to the network.
    /// The caller sets bytePanelId before showing it and, on OK, reads bytePanelId and
    /// byteNoOfPanel.
    /// </summary>
    public partial class frmAddPanel : Form
    {
        private readonly bool bSite_p;

        /// <summary>
        /// _strType names what is added ("Site" or "Panel"); _iMaxPanels is the panel maximum, which
        /// bounds both the start ID and the count.
        /// </summary>
        public frmAddPanel(string _strType, int _iMaxPanels)
        {
            InitializeComponent();
            bSite_p = _strType == "Site";
            nudPanelId.Maximum = Math.Max(1, _iMaxPanels);
            nudNoOfPanels.Maximum = Math.Max(1, _iMaxPanels);
            // A site has no ID to choose.
            lblPanelId.Visible = !bSite_p;
            nudPanelId.Visible = !bSite_p;
            vSetUIText();
        }

        public byte bytePanelId
        {
            get { return Convert.ToByte(nudPanelId.Value); }
            set { nudPanelId.Value = Math.Min(nudPanelId.Maximum, Math.Max(nudPanelId.Minimum, value)); }
        }

        public byte byteNoOfPanel
        {
            get { return Convert.ToByte(nudNoOfPanels.Value); }
            set { nudNoOfPanels.Value = Math.Min(nudNoOfPanels.Maximum, Math.Max(nudNoOfPanels.Minimum, value)); }
        }

        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(bSite_p ? clsLang.SKSS_ADDSITE : clsLang.SKSS_ADDPANEL);
                lblPanelId.Text = clsLang.strGetValue(clsLang.SKSS_PANELID);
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
