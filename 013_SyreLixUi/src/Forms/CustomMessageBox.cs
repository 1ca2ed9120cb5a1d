using System;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Non-modal warning shown by the dialer reporting screen when a reporting channel is asked for
    /// while no receiver has a reporting format: a receiver must be configured first.
    /// </summary>
    public partial class CustomMessageBox : Form
    {
        public CustomMessageBox()
        {
            InitializeComponent();
            try
            {
                Text = clsLang.strGetValue(clsLang.WARNING);
                lblMessage.Text = clsLang.strGetValue(clsLang.NO_RECEVER_CONFIGURED);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
