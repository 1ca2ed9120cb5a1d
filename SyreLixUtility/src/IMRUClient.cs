namespace SyreLix.Utility
{
    /// <summary>
    /// The form that owns a recent-files menu: MRUManager calls it back when the user picks a file.
    /// </summary>
    public interface IMRUClient
    {
        void OpenMRUFile(string fileName);
    }
}
