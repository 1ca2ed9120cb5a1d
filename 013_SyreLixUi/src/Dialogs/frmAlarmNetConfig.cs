using System;
using System.Data;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// Edits the AlarmNet credentials (City ID, Central Station ID, Subscriber ID) of a dialer
    /// receiver. The caller sets ReceiverId and either the values or FillValues (which reads them
    /// from the configuration); OK stores them on that receiver in the current configuration.
    /// </summary>
    public partial class frmAlarmNetConfig : Form
    {
        public frmAlarmNetConfig()
        {
            InitializeComponent();
            try
            {
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The receiver number as the dialer screen counts it (receiver 1 is stored as row 0).
        /// </summary>
        public int ReceiverId { get; set; }

        public string CityId
        {
            get { return tbCityId.Text; }
            set { tbCityId.Text = value; }
        }

        public string CSId
        {
            get { return tbCSId.Text; }
            set { tbCSId.Text = value; }
        }

        public string SubscriberId
        {
            get { return tbSubscriberId.Text; }
            set { tbSubscriberId.Text = value; }
        }

        /// <summary>
        /// Loads the stored credentials of ReceiverId. A receiver without a row keeps the fields as
        /// they are.
        /// </summary>
        internal void FillValues()
        {
            try
            {
                DataRow[] adrReceiver = PanelManager.currentPanel.GetAlarmnetDialerConfig(ReceiverId);
                if (adrReceiver.Length > 0)
                {
                    CityId = adrReceiver[0]["cityId"].ToString();
                    CSId = adrReceiver[0]["centralStationId"].ToString();
                    SubscriberId = adrReceiver[0]["subscriberId"].ToString();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// IDs are hexadecimal digits; any other key except Backspace is refused.
        /// </summary>
        private void tbId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Uri.IsHexDigit(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PanelManager.currentPanel.SetAlarmnetDialerConfig(CityId, CSId, SubscriberId, ReceiverId);
        }
    }
}
