/*
 * Builds a fixed-size About dialog in code with a bold title label, a version label and an OK
 * button, taking its texts from shared assembly properties and localized strings. Any exception
 * during construction is logged and swallowed, so the caller still gets the form, possibly only
 * partly set up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Utility;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Help > About: the program's title and version.
    /// </summary>
    public class frmAbout : Form
    {
        private Label lblTitle;
        private Label lblVersion;
        private Button btnOk;

        public frmAbout()
        {
            try
            {
                lblTitle = new Label { AutoSize = true, Location = new Point(20, 20), Font = new Font(SystemFonts.DefaultFont.FontFamily, 12F, FontStyle.Bold) };
                lblVersion = new Label { AutoSize = true, Location = new Point(20, 55) };
                // Because the button's DialogResult is OK, clicking it closes a modally shown
                // dialog without a click handler.
                btnOk = new Button { Location = new Point(225, 95), DialogResult = DialogResult.OK };
                lblTitle.Text = clsSharedProp.HFSSAssemblyTitle;
                lblVersion.Text = clsSharedProp.HFSSAssemblyVersion.ToString() + " " + clsSharedProp.GetBetaText;
                btnOk.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                Text = clsLang.strGetValue(clsLang.SKSS_ABOUT);
                Controls.AddRange(new Control[] { lblTitle, lblVersion, btnOk });
                // Enter triggers OK.
                AcceptButton = btnOk;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                // 320x135 fits the OK button at (225,95) with its default 75x23 size, which ends
                // at x 300 and y 118.
                ClientSize = new Size(320, 135);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
