using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;
using PanelSelection = PanelInterface.Panel.PanelSelection;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Asks for the first panel ID, the number of panels and the panel type when panels are added
    /// to the network. The caller fills LstPanelType and bytePanelId_f before showing it and, on OK,
    /// reads bytePanelId_f, byteNoOfPanel_f and the type chosen for each ID from
    /// SelectedPanelIdPanelTypes.
    /// </summary>
    public partial class frmAddPanel : Form
    {
        private List<PanelSelection> lstPanelType_p = new List<PanelSelection>();
        private readonly Dictionary<int, PanelSelection> dictSelectedPanelTypes_p = new Dictionary<int, PanelSelection>();

        /// <summary>
        /// _strType names what is added ("Panel" is the only caller's value); _iMaxPanels is the brand's panel maximum, which
        /// bounds both the start ID and the count.
        /// </summary>
        public frmAddPanel(string _strType, int _iMaxPanels)
        {
            InitializeComponent();
            nudPanelId.Maximum = Math.Max(1, _iMaxPanels);
            nudNoOfPanels.Maximum = Math.Max(1, _iMaxPanels);
            vSetUIText();
        }

        /// <summary>
        /// The panel types offered, in the order shown.
        /// </summary>
        public List<PanelSelection> LstPanelType
        {
            get { return lstPanelType_p; }
            set
            {
                lstPanelType_p = value ?? new List<PanelSelection>();
                cboPanelType.Items.Clear();
                foreach (PanelSelection panelSelection in lstPanelType_p)
                {
                    cboPanelType.Items.Add(panelSelection.StrPanelType);
                }
                if (cboPanelType.Items.Count > 0)
                {
                    cboPanelType.SelectedIndex = 0;
                }
            }
        }

        public byte bytePanelId_f
        {
            get { return Convert.ToByte(nudPanelId.Value); }
            set { nudPanelId.Value = Math.Min(nudPanelId.Maximum, Math.Max(nudPanelId.Minimum, value)); }
        }

        public byte byteNoOfPanel_f
        {
            get { return Convert.ToByte(nudNoOfPanels.Value); }
            set { nudNoOfPanels.Value = Math.Min(nudNoOfPanels.Maximum, Math.Max(nudNoOfPanels.Minimum, value)); }
        }

        /// <summary>
        /// The chosen type for every panel ID the new panels can take. The caller skips IDs already
        /// in use, so every ID from the start ID up to 255 gets an entry.
        /// </summary>
        public Dictionary<int, PanelSelection> SelectedPanelIdPanelTypes
        {
            get { return dictSelectedPanelTypes_p; }
        }

        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_ADDPANEL);
                lblPanelId.Text = clsLang.strGetValue(clsLang.SKSS_PANELID);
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
            dictSelectedPanelTypes_p.Clear();
            if (cboPanelType.SelectedIndex < 0 || cboPanelType.SelectedIndex >= lstPanelType_p.Count)
            {
                // A panel cannot be added without a type.
                DialogResult = DialogResult.None;
                return;
            }
            PanelSelection selectedType = lstPanelType_p[cboPanelType.SelectedIndex];
            for (int iPanelId = bytePanelId_f; iPanelId <= byte.MaxValue; iPanelId++)
            {
                dictSelectedPanelTypes_p[iPanelId] = new PanelSelection()
                {
                    PanelID = iPanelId,
                    PanelType = selectedType.PanelType,
                    StrPanelType = selectedType.StrPanelType,
                    Brand = selectedType.Brand
                };
            }
        }
    }
}
