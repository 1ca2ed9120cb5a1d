using System.Windows.Forms;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Modeless picture help shown beside the mapping wizard's system events screen; the screen closes it.
    /// </summary>
    public partial class frmHelpSystemZone : Form
    {
        public frmHelpSystemZone()
        {
            InitializeComponent();
        }
    }
}
