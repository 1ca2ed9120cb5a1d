namespace SyreLix.Ui.Dialogs.formMideMexClasses
{
    /// <summary>
    /// Job texts of the panel communication window that the setup classes report.
    /// </summary>
    public static class MessageResource
    {
        public static string Panel
        {
            get { return "There was an issue reading the Detector Status for panel: "; }
        }
    }
}
