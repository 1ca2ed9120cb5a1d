/*
 * Checks two outcomes of Save: after a successful save the editor window closes and nothing is
 * recorded in captions_p, and when the file cannot be written something is recorded. captions_p is
 * cleared just before the step under test, so only what that step records is compared.
 */
using System.IO;
using System.Linq;
using SyreLix.Ui.v5.Forms;
using Xunit;

namespace SyreLixUiv5.Tests
{
    /// <summary>Saving a configuration and closing its window.</summary>
    public class EditorSaveTests : EditorTest
    {
        [Fact]
        public void SavedThenClosed_ClosesWithoutAsking()
        {
            string file = WriteConfig(NewFolder());
            string[] asked = null;
            int iEditors = -1;
            Run(file,
                main => Handle(main, "mnuiFileSave_Click"),
                main =>
                {
                    captions_p.Clear();
                    // The save ran in an earlier step, so this close follows a completed save.
                    main.MdiChildren.OfType<frmIPF2K>().Single().Close();
                    asked = captions_p.ToArray();
                    // Disposed windows are left out of the count, so zero means the window really
                    // closed.
                    iEditors = main.MdiChildren.OfType<frmIPF2K>().Count(f => !f.IsDisposed);
                });
            Assert.Empty(asked);
            Assert.Equal(0, iEditors);
        }

        [Fact]
        public void SaveThatCannotWriteTheFile_SaysSo()
        {
            string file = WriteConfig(NewFolder());
            string[] asked = null;
            Run(file, main =>
            {
                // A folder in the file's place makes the write fail.
                File.Delete(file);
                Directory.CreateDirectory(file);
                captions_p.Clear();
                Handle(main, "mnuiFileSave_Click");
                asked = captions_p.ToArray();
            });
            // Something must have been recorded during the save that failed.
            Assert.NotEmpty(asked);
        }
    }
}
