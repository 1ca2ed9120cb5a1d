/*
 * A fixed-size modal dialog with a prompt, a Sign in button and a Cancel button. Sign in only
 * shows an information message and leaves the dialog open, while Cancel or Escape closes it with
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Auth_Management.Screens
{
    /// <summary>
    /// Help > Licensing: signing in to CLSS, which stores the session's offline token. The
    /// sign-in service is not reachable from this program, so signing in is refused and the dialog
    /// never returns OK.
    /// </summary>
    public class CLSSLicensingDetails : Form
    {
        private Label lblInfo;
        private Button btnSignIn;
        private Button btnCancel;

        public CLSSLicensingDetails()
        {
            lblInfo = new Label { Location = new Point(12, 15), Size = new Size(330, 40), Text = "Sign in to CLSS to use the licensed features." };
            btnSignIn = new Button { Location = new Point(186, 65), Text = "Sign in" };
            // With DialogResult set to Cancel, a click closes the modal dialog with that result
            // and needs no handler.
            btnCancel = new Button { Location = new Point(267, 65), DialogResult = DialogResult.Cancel };
            btnSignIn.Click += new EventHandler(btnSignIn_Click);
            Controls.AddRange(new Control[] { lblInfo, btnSignIn, btnCancel });
            // Makes Escape act as a click on btnCancel.
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(354, 100);
            // If the language lookup throws, the error is only logged and the Cancel button keeps
            // no text, but the dialog still works.
            try
            {
                Text = "CLSS Licensing";
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnSignIn_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so the dialog stays open after the message.
            MessageBox.Show("The CLSS sign-in service could not be reached.", "CLSS Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
