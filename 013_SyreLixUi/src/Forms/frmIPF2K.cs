/*
 * An MDI child window that hosts one uc6820 editor, taking its tag and title from it and recording
 * the panel's flash version at construction. vAlignIFP2KAccount attaches it to the main form and
 * cascades it by 30 pixels using counters shared as static fields on frmMain, then shows it. On
 * closing, the editor's account close runs only if the published version still equals the recorded
 * one. After the close completes, the window's entry leaves the shared config dictionary.
 */
using System;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Lang;

using SyreLix.Ui.UserControls;

namespace SyreLix.Ui.Forms
{
    public partial class frmIPF2K : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Also the key of this window's entry in UserControlsDictionary.CurrentAccVsDsConfigs.
        /// </summary>
        public uc6820 objIFP2K;
        /// <summary>
        /// Read once, before InitializeComponent. FormClosing compares it with
        /// TranslationPublisher.CurrentVersion.
        /// </summary>
        public int startingVersion;
        public frmIPF2K(uc6820 _obj6820)
        {
            objIFP2K = _obj6820;
            startingVersion = PanelManager.currentPanel.GetFlashVersion();
            InitializeComponent();
            this.Tag = objIFP2K.Tag;
            this.Text = objIFP2K.strFName_f;
        }

        public void vAlignIFP2KAccount(frmMain _frmMain)
        {
            try
            {
                this.MdiParent = _frmMain;

                WindowState = FormWindowState.Maximized;

                // With a count of 0 to 6, the count goes up by one and the offsets step by 30, or
                // reset to 0,0 when this is the only child. At 7 or more, all three counters reset
                // without counting this window, which lands at 0,0.
                if (frmMain.iNoOfForms_fs <= 6)
                {
                    frmMain.iNoOfForms_fs += 1;

                    if (_frmMain.MdiChildren.Length == 1)
                    {
                        frmMain.iTopPosition_fs = (int)0;
                        frmMain.iLeftPosition_fs = (int)0;

                        WindowState = _frmMain.MdiChildren[0].WindowState;
                    }
                    else
                    {
                        // For example, offsets of 30,30 become 60,60.
                        frmMain.iTopPosition_fs = frmMain.iTopPosition_fs + 30;
                        frmMain.iLeftPosition_fs = frmMain.iLeftPosition_fs + 30;
                    }
                }
                else if (frmMain.iNoOfForms_fs >= 7)
                {
                    frmMain.iNoOfForms_fs = 0;
                    frmMain.iTopPosition_fs = 0;
                    frmMain.iLeftPosition_fs = 0;
                }

                this.Left = frmMain.iLeftPosition_fs;
                this.Top = frmMain.iTopPosition_fs;

                base.Show();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// bCloseAccount runs only while the version still equals the one read at construction;
        /// otherwise the window closes without it. It compares and saves the shared network, and
        /// Exit closes the windows behind without bringing them to the front: it runs on this
        /// window's own network and brand, and the front window's are put back afterwards, as its
        /// activation puts them (also when the close is cancelled).
        /// </summary>
        private void frmIPF2K_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the version has changed since construction, nothing in this block runs and the
            // window closes without bCloseAccount.
            if (SyreLix.Shared.TranslationPublisher.CurrentVersion == startingVersion)
            {
                // Makes this window's own config and brand current before the close, because
                // bCloseAccount works on the shared panel config and brand.
                SyreLix.Ui.Classes.UserControlBrandDSConfig own = SyreLix.Ui.Classes.UserControlsDictionary.CurrentAccVsDsConfigs[objIFP2K];
                PanelManager.currentPanel.OLDDSCONFIG = own.DsConfig;
                SyreLix.Shared.clsBrand.SKSSBrand = own.SKSSBrand;
                // The closing event args are handed on, so the editor's close can set Cancel.
                objIFP2K.bCloseAccount(objIFP2K, e);
                ((frmMain)MdiParent).frmMain_MdiChildActivate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The closed window's config and brand leave CurrentAccVsDsConfigs.
        /// </summary>
        private void frmIPF2K_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs only once a close has completed, so a cancelled close keeps the entry. It also
            // runs when the version check skipped bCloseAccount.
            SyreLix.Ui.Classes.UserControlsDictionary.CurrentAccVsDsConfigs.Remove(objIFP2K);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires FormClosing and FormClosed to the handlers above. Without them, neither the
        /// account close nor the dictionary removal happens.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIPF2K));
            this.SuspendLayout();
            // 
            // frmIPF2K
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 486);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmIPF2K";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIPF2K_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIPF2K_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
