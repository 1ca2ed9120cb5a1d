/*
 * Hosts the designer-built grid of accounts, calls and statuses; the constructor only runs
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace SyreLix.Ui.UserControls
{
    public partial class ucCommQ : UserControl
    {
        public ucCommQ()
        {
            InitializeComponent();
        }
    }
}
