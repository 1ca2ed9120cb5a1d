using System.Windows.Forms;

using BrightIdeasSoftware;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Modeless picture help shown beside the mapping wizard's output groups screen. It walks the user
    /// through the screen's two lists: each step shows its picture and enables the list it explains.
    /// </summary>
    public partial class frmMappingHelpZoneGrps : Form
    {
        /// <summary>
        /// Close, and any value not listed, falls to the default branch in vAdvance.
        /// </summary>
        public enum AdvancePosition
        {
            GrpSelection1,
            GrpSelection2,
            Close = int.MaxValue
        }
        private AdvancePosition eiCurrHelpValue_p;

        private ObjectListView objAvailable_p, objSelected_p;

        /// <summary>
        /// Both lists stay disabled until vAdvance enables them.
        /// </summary>
        public frmMappingHelpZoneGrps(ObjectListView _objAvailable, ObjectListView _objSelected)
        {
            InitializeComponent();

            this.objAvailable_p = _objAvailable;
            this.objSelected_p = _objSelected;

            this.objAvailable_p.Enabled = false;
            this.objSelected_p.Enabled = false;
        }

        /// <summary>
        /// Acts only while the form is visible and the step changes. eiCurrHelpValue_p starts at
        /// GrpSelection1, so a first call with GrpSelection1 does nothing.
        /// </summary>
        public void vAdvance(AdvancePosition _eSenderHelpValue)
        {
            if (this.Visible)
            {
                if (this.eiCurrHelpValue_p != _eSenderHelpValue)
                {
                    switch (_eSenderHelpValue)
                    {
                        case AdvancePosition.GrpSelection1:
                            this.Hide();
                            this.eiCurrHelpValue_p = _eSenderHelpValue;
                            pictureBox1.Image = Properties.Resources.MappingHelpGroups;
                            objAvailable_p.Enabled = true;
                            this.Show();
                            break;
                        case AdvancePosition.GrpSelection2:
                            this.Hide();
                            this.eiCurrHelpValue_p = _eSenderHelpValue;
                            pictureBox1.Image = Properties.Resources.MappingHelpGroups2;
                            objAvailable_p.Enabled = true;
                            this.Show();
                            break;
                        // Enables the selected list and closes the help window.
                        default:
                            this.objSelected_p.Enabled = true;
                            this.Close();
                            break;
                    }
                }
            }
        }
    }
}
