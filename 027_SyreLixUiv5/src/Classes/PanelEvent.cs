using MagicLibrary;

namespace SyreLix.Ui.v5.Classes
{
    /// <summary>
    /// Represents panel events. This class holds the relationship between panels and groups to which the event belongs.
    /// </summary>
    public class PanelEvent 
    {
        /// <summary>
        /// Variable to hold current panel reference ID.
        /// </summary>
        public int panelID;

        /// <summary>
        /// Variable to hold current event group ID.
        /// </summary>
        public int groupID;

        /// <summary>
        /// Constructor of PanelEvent class
        /// </summary>
        /// <param name="pID">Panel Row ID</param>
        /// <param name="gID">Group Row ID</param>
        public PanelEvent(int pID, int gID)
        {
            // Both IDs are stored as given with no range or existence check, and the fields stay
            // public and writable afterwards.
            panelID = pID;
            groupID = gID;
        }
    }
}
