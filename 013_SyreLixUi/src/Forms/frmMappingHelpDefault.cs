using System.Windows.Forms;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// Modeless picture help shown beside the mapping wizard's mapping characteristics screen; the screen closes it.
    /// </summary>
    public partial class frmMappingHelpDefault : Form
    {
        public frmMappingHelpDefault()
        {
            InitializeComponent();
        }
    }
}
