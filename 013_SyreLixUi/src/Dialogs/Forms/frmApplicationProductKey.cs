/*
 * Modal dialog that asks for a product key, looks up a brand name for it through
 * ApplicationProductKeyManager and saves the pair when a name is found.
 * ShowApplicationProductKeyDialog blocks in ShowDialog and then returns the private dialogResult
 * field, which the OK and Cancel handlers set, not the form's own DialogResult property. On Load
 * the control texts are replaced with localized strings.
 */
using SyreLix.Lang;
using SyreLix.Ui.Classes;
using SyreLix.Utility;
using System;
using System.Windows.Forms;

namespace SyreLix.Ui.Dialogs.Forms
{
    public partial class frmApplicationProductKey : Form
    {
        /// <summary>
        /// Stays at its default, DialogResult.None, if the window is closed without either button;
        /// OK is set only after a brand name is found, Cancel on Cancel or when the OK handler
        /// throws.
        /// </summary>
        private DialogResult dialogResult;

        public frmApplicationProductKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Show Application Product Key Dialog 
        /// </summary>
        public DialogResult ShowApplicationProductKeyDialog()
        {
            this.ShowDialog();
            return dialogResult;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                ApplicationProductKeyManager applicationProductKeyManager = new ApplicationProductKeyManager();
                string productKey = txtProductKey.Text.Trim();
                // A null or empty brand name means the key was not recognized; the dialog then
                // stays open and shows a message.
                string brandName = applicationProductKeyManager.GetBrandNameByApplicationProductKey(productKey);
                if (!string.IsNullOrEmpty(brandName))
                {

                    if (applicationProductKeyManager.SaveSelectedApplicationProductKey(productKey, brandName))
                    {
                        this.Close();
                    }

                    // Runs even after Close, because a modal form only leaves ShowDialog once this
                    // handler returns, so the caller still reads OK; if the save returns false the
                    // form stays open with the field already OK.
                    dialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(Lang.clsLang.SKSS_Application_Product_Key_ErrorMsg), clsLang.strGetValue(clsLang.SKSS_Application_Product_Key), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            catch (Exception ex)
            {
                // The form stays open after the exception, so the user can try again or cancel.
                dialogResult = DialogResult.Cancel;
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            dialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmApplicationProductKey_Load(object sender, EventArgs e)
        {
            vSetUIText();
        }

        #region Local Methods
        /// <summary>
        /// Method to intialize the UI controls  
        /// </summary>
        private void vSetUIText()
        {
            try
            {

                // The language is set to en-US on every load before any string is read.
                clsLang.vInitialize("en-US");

                lblProductKey.Text = clsLang.strGetValue(Lang.clsLang.SKSS_Product_Key);
                grbApplicationProductKey.Text = clsLang.strGetValue(Lang.clsLang.SKSS_Application_Product_Key);
                this.Text = clsLang.strGetValue(Lang.clsLang.SKSS_Application_Product_Key);
               
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }
        #endregion
    }
}
