using PanelSelection = PanelInterface.Panel.PanelSelection;

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// The outcome of frmInitialPanel.ShowInitialPanel: whether a panel type was chosen, and which.
    /// </summary>
    public class SelectedResult
    {
        public bool Success { get; set; }

        public PanelSelection PanelSelection { get; set; }
    }
}
