/*
 * Builds a small fixed-size folder dialog entirely in code; the caller reads and writes the chosen
 * path through strPathName_f. Browse opens a folder picker seeded with the current text and copies
 * the choice back into the text box. OK checks the folder on disk before letting the dialog close.
 * Captions come from clsLang, and if a lookup throws, the error is logged and any caption not yet
 * set stays empty.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Options > File: the folder where configurations are kept. frmMain hands in the current
    /// path, and on OK takes strPathName_f back and stores it in the registry.
    /// </summary>
    public class FileOptions : Form
    {
        private Label lblPath;
        private TextBox tbPath;
        private Button btnBrowse;
        private Button btnOk;
        private Button btnCancel;
        private FolderBrowserDialog dcFolder;

        public string strPathName_f
        {
            // Trimmed on read, so surrounding spaces never reach the caller or the existence
            // check: "  D:\cfg " comes back as "D:\cfg".
            get { return tbPath.Text.Trim(); }
            set { tbPath.Text = value; }
        }

        public FileOptions()
        {
            lblPath = new Label { AutoSize = true, Location = new Point(12, 15) };
            tbPath = new TextBox { Location = new Point(12, 35), Width = 330 };
            btnBrowse = new Button { Location = new Point(350, 33), Width = 30, Text = "..." };
            // The button's DialogResult is set before its Click handler runs, which is what lets
            // btnOk_Click cancel the close.
            btnOk = new Button { Location = new Point(224, 70), DialogResult = DialogResult.OK };
            btnCancel = new Button { Location = new Point(305, 70), DialogResult = DialogResult.Cancel };
            dcFolder = new FolderBrowserDialog();
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            btnOk.Click += new EventHandler(btnOk_Click);
            Controls.AddRange(new Control[] { lblPath, tbPath, btnBrowse, btnOk, btnCancel });
            // Enter goes through the same check as clicking OK.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(392, 105);
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_FILEOPTIONS);
                lblPath.Text = clsLang.strGetValue(clsLang.SKSS_PATHTOCONFIGPATH);
                btnOk.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Opens the picker at the typed folder, if any.
            dcFolder.SelectedPath = strPathName_f;
            if (dcFolder.ShowDialog(this) == DialogResult.OK)
            {
                strPathName_f = dcFolder.SelectedPath;
            }
        }

        /// <summary>
        /// Only a folder that exists is accepted; otherwise the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(strPathName_f))
            {
                // The path label's text doubles as the warning message.
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_PATHTOCONFIGPATH), clsLang.strGetValue(clsLang.SKSS_FILEOPTIONS), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Undoes the OK result set by the button, so the form stays open for correction.
                DialogResult = DialogResult.None;
            }
        }
    }
}
