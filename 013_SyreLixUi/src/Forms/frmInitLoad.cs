/*
 * Builds a borderless, always-on-top 400 by 200 window in code, filled by one centred bold label
 * showing the assembly title and version from clsSharedProp on two lines. Any exception during
 * setup is logged through clsLogger and swallowed, so the form can still be created, though
 * perhaps only partly set up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Shared;
using SyreLix.Utility;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Splash window that frmMain shows before it builds its controls and closes in frmMain_Load.
    /// </summary>
    public class frmInitLoad : Form
    {
        private Label lblTitle;

        public frmInitLoad()
        {
            try
            {
                lblTitle = new Label();
                // Docking to fill with MiddleCenter alignment keeps the text centred across the
                // whole client area, whatever ClientSize is set to later.
                lblTitle.Dock = DockStyle.Fill;
                lblTitle.TextAlign = ContentAlignment.MiddleCenter;
                lblTitle.Font = new Font(SystemFonts.DefaultFont.FontFamily, 14F, FontStyle.Bold);
                lblTitle.Text = clsSharedProp.HFSSAssemblyTitle + Environment.NewLine + clsSharedProp.HFSSAssemblyVersion.ToString();
                Controls.Add(lblTitle);
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.CenterScreen;
                ShowInTaskbar = false;
                TopMost = true;
                ClientSize = new Size(400, 200);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
