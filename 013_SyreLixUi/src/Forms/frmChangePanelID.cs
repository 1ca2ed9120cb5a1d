using System;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Asks for the new ID of the selected panel. The caller seeds StartPanelId with the first free
    /// ID, refuses an ID already in use, and renumbers the panel on OK.
    /// </summary>
    public partial class frmChangePanelID : Form
    {
        public frmChangePanelID()
        {
            InitializeComponent();
            vSetUIText();
            try
            {
                nudStartPanelId.Maximum = Math.Max(1, PanelManager.currentPanel.GetMaximumPanelsAllowed());
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The new panel ID.
        /// </summary>
        public byte StartPanelId
        {
            get { return Convert.ToByte(nudStartPanelId.Value); }
            set { nudStartPanelId.Value = Math.Min(nudStartPanelId.Maximum, Math.Max(nudStartPanelId.Minimum, value)); }
        }

        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_CHANGEPANELIDMENU);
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
