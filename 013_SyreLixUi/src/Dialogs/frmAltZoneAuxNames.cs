/*
 * Finds the panel's SystemData row by taking the SKId from its first SystemData flash header and
 * selecting the matching row from the current configuration. The constructor fills both text boxes
 * from that row. The OK handler looks the row up again and writes the trimmed names back. When no
 * row is found, or the lookup throws, nothing is loaded and OK stays disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// Edits the alternate names of the panel's two auxiliary zones (altZoneAux1Name and
    /// altZoneAux2Name of its SystemData row). dsConfigDefaults.CreateAltZoneAuxNames shows these
    /// names in the contact input lists. OK writes them to the current configuration.
    /// </summary>
    public partial class frmAltZoneAuxNames : Form
    {
        private readonly byte bytePanelID_p;

        public frmAltZoneAuxNames(byte _bytePanelID)
        {
            InitializeComponent();
            bytePanelID_p = _bytePanelID;
            // Replaces the designer's limit of 20 with the panel constant, and gives both boxes
            // the same limit.
            tbAuxZone1.MaxLength = Convert.ToInt32(PanelInterface.Enums.eMinMaxMiscConstants.MaxGenericNameLen);
            tbAuxZone2.MaxLength = tbAuxZone1.MaxLength;
            vSetUIText();
            DataRow drSystemData = drGetSystemDataRow();
            if (drSystemData != null)
            {
                tbAuxZone1.Text = Convert.ToString(drSystemData["altZoneAux1Name"]);
                tbAuxZone2.Text = Convert.ToString(drSystemData["altZoneAux2Name"]);
            }
            // With no row, only Cancel can close the dialog, so no write is ever attempted.
            btnOK.Enabled = drSystemData != null;
        }

        private DataRow drGetSystemDataRow()
        {
            try
            {
                // Only the first matching header is used; its SKId is the key for the SystemData
                // lookup.
                DataRow[] adrHeader = PanelManager.currentPanel.GetFlashHeaderByDataTypeAndPID(bytePanelID_p, (int)PanelInterface.Enums.flashDataType.SystemDataType);
                if (adrHeader.Length > 0)
                {
                    // SKId is converted to an integer before it goes into the filter, so the
                    // expression compares numbers.
                    DataRow[] adrSystemData = PanelManager.currentPanel.OLDDSCONFIG.Tables["SystemData"].Select("[SKId] = " + Convert.ToInt32(adrHeader[0]["SKId"]));
                    if (adrSystemData.Length > 0)
                    {
                        return adrSystemData[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the method returns null, the same as finding no row.
                clsLogger.LogMessageToFile(ex);
            }
            return null;
        }

        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_ALTAUXZONES);
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_ALTAUXZNHDR);
                lblAuxZone1.Text = clsLang.strGetValue(clsLang.SKSS_AUXZN1);
                lblAuxZone2.Text = clsLang.strGetValue(clsLang.SKSS_AUXZN2);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The row is fetched again at click time instead of being kept from the constructor.
            DataRow drSystemData = drGetSystemDataRow();
            if (drSystemData != null)
            {
                // Whitespace around each name is trimmed; an empty box stores an empty string.
                drSystemData["altZoneAux1Name"] = tbAuxZone1.Text.Trim();
                drSystemData["altZoneAux2Name"] = tbAuxZone2.Text.Trim();
                // AcceptChanges commits every pending change in the SystemData table, not only
                // this row.
                drSystemData.Table.AcceptChanges();
            }
        }
    }
}
