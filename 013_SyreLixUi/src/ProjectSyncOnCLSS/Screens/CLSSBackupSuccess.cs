namespace SyreLix.Ui.ProjectSyncOnCLSS.Screens
{
    using System;
    using System.Configuration;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    using SyreLix.Lang;
    using SyreLix.Utility;

    /// <summary>This class has been used to show backup success on CLSS form</summary>
    public partial class CLSSBackupSuccess : Form
    {
        /// <summary>Initializes a new instance of the <see cref="CLSSBackupSuccess"></see> class.</summary>
        public CLSSBackupSuccess()
        {
            InitializeComponent();

            try
            {
                // A missing key yields null, which leaves the link label with empty text instead
                // of the designer default.
                LblSuccessMsgLink.Text = ConfigurationManager.AppSettings["ServiceUrl"];
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>Handles the Click event of the BtnOK control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>shows dialog box.</summary>
        /// <returns>The result of the dialog.</returns>
        public new DialogResult ShowDialog()
        {
            try
            {
                // The dimming overlay is a separate borderless, maximized, 70% opaque black form.
                // It is shown before the dialog so the dialog opens on top of it.
                Form frmOverlay = new Form
                {
                    BackColor = Color.Black,
                    Opacity = 0.7,
                    FormBorderStyle = FormBorderStyle.None,
                    WindowState = FormWindowState.Maximized,
                    ShowInTaskbar = false,
                };
                frmOverlay.Show();
                // Calls the base method explicitly, because calling ShowDialog() here would
                // recurse into this method, which hides the base one.
                base.ShowDialog();
                // ShowDialog blocks until the dialog closes, so the overlay stays up for exactly
                // the dialog's lifetime.
                frmOverlay.Close();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            // BtnOK_Click closes the dialog without setting a result, so the caller gets whatever
            // result the framework assigns when a modal form is closed.
            return DialogResult;
        }

        /// <summary>Handles the <see cref="LinkLabel.LinkClicked" /> event of the LblSuccessMsgLink control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
        private void LblSuccessMsgLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                LblSuccessMsgLink.LinkVisited = true;
                // Opens the label text with the shell's default handler, usually the browser for a
                // URL. Failures are only logged.
                Process.Start(LblSuccessMsgLink.Text);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>Handles the Load event of the CLSSBackupSuccess control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void CLSSBackupSuccess_Load(object sender, EventArgs e)
        {
            // Texts are set on Load rather than in the constructor, so they overwrite the designer
            // defaults just before first display.
            SetUIText();
        }

        /// <summary>Sets the UI text.</summary>
        private void SetUIText()
        {
            try
            {
                // The language must be initialized before any strGetValue lookup below.
                clsLang.vInitialize("en-US");
                LblSuccess.Text = clsLang.strGetValue(clsLang.SKSS_SUCCESS);
                LblSuccessMsg1.Text = clsLang.strGetValue(clsLang.SKSS_CLSS_SUCCESS_MSG1);
                LblSuccessMsg2.Text = clsLang.strGetValue(clsLang.SKSS_CLSS_SUCCESS_MSG2);
                LblSuccessMsg3.Text = clsLang.strGetValue(clsLang.SKSS_CLSS_SUCCESS_MSG3);
                LblSuccessMsg4.Text = clsLang.strGetValue(clsLang.SKSS_CLSS_SUCCESS_MSG4);
                LblSuccessMsg5.Text = clsLang.strGetValue(clsLang.SKSS_CLSS_SUCCESS_MSG5);
                LblSuccessMsg6.Text = clsLang.strGetValue(clsLang.SKSS_CLSS_SUCCESS_MSG6);
                BtnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
