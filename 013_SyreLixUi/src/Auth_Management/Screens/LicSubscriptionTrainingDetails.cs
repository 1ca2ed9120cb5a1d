/*
 * Builds a fixed-size dialog in code that shows three captions beside the matching expiry dates
 * read from PersistentVariables.Instance, one row per index, with an OK button that closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Auth_Management.Screens
{
    /// <summary>
    /// Opened from the access label or icon of the status bar: the subscription and training
    /// expiry dates of the signed-in session. An unset date shows as "-".
    /// </summary>
    public class LicSubscriptionTrainingDetails : Form
    {
        public LicSubscriptionTrainingDetails()
        {
            // Captions and dates are paired by index, so a new row needs an entry at the same
            // position in both arrays; the loop takes its length from the captions.
            string[] astrCaptions = { "Subscription expires", "IFP training expires", "EVRIREX training expires" };
            DateTime[] adtDates =
            {
                PersistentVariables.Instance.SubscriptionExpiryDate,
                PersistentVariables.Instance.IFPTrainingExpiryDate,
                PersistentVariables.Instance.EVRIREXTrainingExpiryDate
            };
            for (int i = 0; i < astrCaptions.Length; i++)
            {
                // Rows sit 25 pixels apart: row 0 at y 15 and row 2 at y 65, above the button at y
                // 95.
                Controls.Add(new Label { AutoSize = true, Location = new Point(12, 15 + i * 25), Text = astrCaptions[i] });
                // Only default(DateTime) counts as unset; any other value is shown in the current
                // culture's short date format.
                Controls.Add(new Label { AutoSize = true, Location = new Point(180, 15 + i * 25), Text = adtDates[i] == default(DateTime) ? "-" : adtDates[i].ToShortDateString() });
            }
            Button btnOk = new Button { Location = new Point(185, 95), DialogResult = DialogResult.OK };
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(272, 130);
            // The translated texts are set last and a failure is only logged. The dialog then
            // still opens with its English row captions, but with an empty title and an empty
            // button.
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_ACCESS);
                btnOk.Text = clsLang.strGetValue(clsLang.SKSS_OK);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
