using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;
using PanelSelection = PanelInterface.Panel.PanelSelection;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Lists the types the selected panel may be changed to. The caller fills PanelTypes and reads
    /// SelectedPanel after the dialog closes; it stays null when the dialog is cancelled.
    /// </summary>
    public partial class frmChangePanelType : Form
    {
        private List<PanelSelection> lstPanelTypes_p = new List<PanelSelection>();

        public frmChangePanelType()
        {
            InitializeComponent();
            vSetUIText();
        }

        public List<PanelSelection> PanelTypes
        {
            get { return lstPanelTypes_p; }
            set
            {
                lstPanelTypes_p = value ?? new List<PanelSelection>();
                lbPanelTypes.Items.Clear();
                foreach (PanelSelection panelSelection in lstPanelTypes_p)
                {
                    lbPanelTypes.Items.Add(panelSelection.StrPanelType);
                }
                if (lbPanelTypes.Items.Count > 0)
                {
                    lbPanelTypes.SelectedIndex = 0;
                }
                // With nothing to change to, only Cancel is left.
                btnOK.Enabled = lbPanelTypes.Items.Count > 0;
            }
        }

        /// <summary>
        /// The chosen type, with the panel ID of the panel being changed; null unless OK was pressed.
        /// </summary>
        public PanelSelection SelectedPanel { get; private set; }

        private void vSetUIText()
        {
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lbPanelTypes.SelectedIndex >= 0 && lbPanelTypes.SelectedIndex < lstPanelTypes_p.Count)
            {
                SelectedPanel = lstPanelTypes_p[lbPanelTypes.SelectedIndex];
            }
        }
    }
}
