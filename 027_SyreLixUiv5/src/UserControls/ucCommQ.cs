/*
 * Hosts a spreadsheet grid whose columns are all configured in InitializeComponent.
 */
using FarPoint.Win.Spread.CellType;
using SyreLix.Lang;
using System.Windows.Forms;

namespace SyreLix.Ui.v5.UserControls
{
    public partial class ucCommQ : UserControl
    {
        public ucCommQ()
        {
            InitializeComponent();
        }
    }
}
