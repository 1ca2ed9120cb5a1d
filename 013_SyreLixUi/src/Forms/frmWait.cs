/*
 * A fixed tool window whose label asks the user to wait.
 */
using System.Windows.Forms;
using SyreLix.Utility;

namespace SyreLix.Ui.Forms
{
    public partial class frmWait : Form
    {
        public frmWait()
        {
            InitializeComponent();

        }
    }
}
