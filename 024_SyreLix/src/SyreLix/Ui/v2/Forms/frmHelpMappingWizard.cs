/*
 * Shows a borderless picture help beside the zone selection step and steps it through pictures
 * while enabling the two zone lists passed in. The constructor disables both lists. Advance then
 * swaps the picture and enables the available list. A Close position, or any unlisted one, enables
 * the selected list and closes the window.
 */
using System.Drawing;
using System.Windows.Forms;

using BrightIdeasSoftware;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frmHelpMappingWizard : Form
    {
        /// <summary>
        /// Close, and any value not listed, falls to the default branch in Advance.
        /// </summary>
        public enum AdvancePosition
        {
            ZoneSelection1,
            ZoneSelection2,
            Close = int.MaxValue
        }
        /// <summary>
        /// Starts at ZoneSelection1, its default value, so a first Advance(ZoneSelection1) changes
        /// nothing; the designer has already set the MappingHelpZones1 picture.
        /// </summary>
        private AdvancePosition eiCurrHelpValue_p;

        private ObjectListView objAvZones_p, objSlZones_p;

        /// <summary>
        /// Both lists stay disabled until Advance enables them.
        /// </summary>
        public frmHelpMappingWizard(ObjectListView _objAZones, ObjectListView _objSZones)
        {
            InitializeComponent();

            this.objAvZones_p = _objAZones;
            this.objSlZones_p = _objSZones;

            this.objAvZones_p.Enabled = false;
            this.objSlZones_p.Enabled = false;
        }

        /// <summary>
        /// Does nothing while the form is hidden, so after Hide or Close every later call, Close
        /// included, is ignored.
        /// </summary>
        public void Advance(AdvancePosition _eSenderHelpValue)
        {
            if ((this != null) && (this.Visible))
            {
                if (this.eiCurrHelpValue_p != _eSenderHelpValue)
                {
                    switch (_eSenderHelpValue)
                    {
                        case AdvancePosition.ZoneSelection1:
                            // The window is hidden, its picture swapped, then shown again.
                            this.Hide();
                            this.eiCurrHelpValue_p = _eSenderHelpValue;
                            pictureBox1.Image = Properties.Resources.MappingHelpZones1;
                            objAvZones_p.Enabled = true;
                            this.Show();
                            break;
                        case AdvancePosition.ZoneSelection2:
                            this.Hide();
                            this.eiCurrHelpValue_p = _eSenderHelpValue;
                            pictureBox1.Image = Properties.Resources.MappingHelpZones2;
                            objAvZones_p.Enabled = true;
                            this.Show();
                            break;
                        default:
                            this.objSlZones_p.Enabled = true;
                            this.Close();
                            break;
                    }
                }
            }
        }
    }
}
