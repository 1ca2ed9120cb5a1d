/*
 * Shows the mapping wizard's closing page, replacing the designer's fixed texts with ones looked
 * up through clsLang.
 */
using System.Windows.Forms;

//Custom Packages
using SyreLix.Lang;

namespace SyreLix.Ui.v2.UserControls
{
    public partial class ucMappingWizardConfirmation : UserControl
    {
        public ucMappingWizardConfirmation()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates txtTopic1 and txtTopic2 and sets
            // their designer texts.
            this.txtTopic1.Text = clsLang.strGetValue(clsLang.SKSS_CONGRATULATIONS);
            this.txtTopic2.Text = clsLang.strGetValue(clsLang.SKSS_MAPWIZARDCOMPLETION);
        }
    }
}
