using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using PanelSelection = PanelInterface.Panel.PanelSelection;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Asks for the type of the first panel of a new configuration. The caller fills LstPanelType
    /// (the types the licensed brand allows) and calls ShowInitialPanel.
    /// </summary>
    public partial class frmInitialPanel : Form
    {
        private List<PanelSelection> lstPanelType_p = new List<PanelSelection>();

        /// <summary>
        /// The configuration editor that opens the new configuration; the dialog is shown over its
        /// window.
        /// </summary>
        public uc6820 ucParent_p;

        public frmInitialPanel()
        {
            InitializeComponent();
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

        public List<PanelSelection> LstPanelType
        {
            get { return lstPanelType_p; }
            set
            {
                lstPanelType_p = value ?? new List<PanelSelection>();
                lbPanelTypes.Items.Clear();
                foreach (PanelSelection panelSelection in lstPanelType_p)
                {
                    lbPanelTypes.Items.Add(panelSelection.StrPanelType);
                }
                if (lbPanelTypes.Items.Count > 0)
                {
                    lbPanelTypes.SelectedIndex = 0;
                }
                btnOK.Enabled = lbPanelTypes.Items.Count > 0;
            }
        }

        /// <summary>
        /// Shows the dialog modally. Success is true only when OK was pressed with a type selected;
        /// PanelSelection then holds that type.
        /// </summary>
        public SelectedResult ShowInitialPanel()
        {
            SelectedResult result = new SelectedResult();
            IWin32Window owner = (ucParent_p != null && ucParent_p.IsHandleCreated) ? ucParent_p.FindForm() : null;
            if (ShowDialog(owner) == DialogResult.OK && lbPanelTypes.SelectedIndex >= 0 && lbPanelTypes.SelectedIndex < lstPanelType_p.Count)
            {
                result.PanelSelection = lstPanelType_p[lbPanelTypes.SelectedIndex];
                result.Success = true;
            }
            return result;
        }
    }
}
