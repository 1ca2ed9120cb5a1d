using System;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Asks for the first panel ID and the number of copies when a panel is replicated. The caller
    /// seeds StartPanelId with the first free ID and reads both values back on OK.
    /// </summary>
    public partial class frmReplicatePanel : Form
    {
        public frmReplicatePanel()
        {
            InitializeComponent();
            vSetUIText();
            try
            {
                // Panel IDs and the panel count are both limited by the brand's panel maximum.
                decimal maxPanels = Math.Max(1, PanelManager.currentPanel.GetMaximumPanelsAllowed());
                nudStartPanelId.Maximum = maxPanels;
                nudNoOfPanels.Maximum = maxPanels;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The ID given to the first copy; later copies take the next free IDs.
        /// </summary>
        public byte StartPanelId
        {
            get { return Convert.ToByte(nudStartPanelId.Value); }
            set { nudStartPanelId.Value = Math.Min(nudStartPanelId.Maximum, Math.Max(nudStartPanelId.Minimum, value)); }
        }

        /// <summary>
        /// The number of copies to make.
        /// </summary>
        public byte NoOfPanels
        {
            get { return Convert.ToByte(nudNoOfPanels.Value); }
        }

        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_REPLICATE_PANEL);
                lblStartPanelId.Text = clsLang.strGetValue(clsLang.SKSS_PANELID);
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
