using System.ComponentModel;
using System.Windows.Forms;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Summary description for frmWaitDlg.
    /// </summary>
    public partial class frmWaitDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Has no control box and stays on top, so only the code that shows it can close it.
        /// </summary>
        public frmWaitDlg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

    }
}
