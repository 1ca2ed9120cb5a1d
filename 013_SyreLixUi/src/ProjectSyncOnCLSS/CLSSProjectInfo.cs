/*
 * Holds one project file entry; DisplayName sets the heading shown for FileName and ModifiedDate
 * by views that read it.
 */
using System.ComponentModel;

namespace SyreLix.Ui.ProjectSyncOnCLSS
{
    public class CLSSProjectInfo
    {
        [DisplayName("File Name")]
        public string FileName { get; set; }
        public string FileId { get; set; }
        [DisplayName("Modified Date")]
        public string ModifiedDate { get; set; }
        public string FileUri { get; set; }
        public string Comments { get; set; }
    }
}
