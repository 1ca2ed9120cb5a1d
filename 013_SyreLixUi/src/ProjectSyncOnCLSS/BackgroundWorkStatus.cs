/*
 * Relays progress messages and percentages from work code to whichever handler subscribes;
 * ProgressForm subscribes to forward them.
 */
namespace SyreLix.Ui.ProjectSyncOnCLSS
{
    public class BackgroundWorkStatus
    {
        public delegate void StatusChangedEventHandler(string message, int percentage);
        public event StatusChangedEventHandler StatusChanged;

        public void UpdateStatus(string message, int percentage)
        {
            StatusChanged?.Invoke(message, percentage);
        }
    }
}
