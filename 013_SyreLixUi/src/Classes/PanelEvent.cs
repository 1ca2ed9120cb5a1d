/*
 * Pairs a panel ID with a group ID, both taken from the constructor.
 */
namespace SyreLix.Ui.Classes
{
    public class PanelEvent
    {
        public int panelID;
        public int groupID;

        public PanelEvent(int pID, int gID)
        {
            this.panelID = pID;
            this.groupID = gID;
        }
    }
}
