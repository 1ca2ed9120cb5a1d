/*
 * Checks the recent-files list that MRUManager keeps in a menu. Initialize must come before Add.
 * The list keeps the newest file first, is capped at MaxFiles, and moves a re-added file to the
 * top. The test also covers removal and reloading the list into a second menu. Clicking an entry
 * opens its file through the form's IMRUClient.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SyreLix.Utility;
using Xunit;

namespace SyreLixUtility.Tests
{
    public class MRUManagerTests
    {
        /// <summary>
        /// Records each file that the manager asks the form to open.
        /// </summary>
        private class MainForm : Form, IMRUClient
        {
            public readonly List<string> Opened = new List<string>();
            public void OpenMRUFile(string fileName) { Opened.Add(fileName); }
        }

        private static string[] MenuFiles(ToolStripMenuItem menu)
        {
            // Each item's Tag is taken as the file path that the item stands for.
            return menu.DropDownItems.Cast<ToolStripItem>().Select(i => (string)i.Tag).ToArray();
        }

        [Fact]
        public void RecentFilesKeepNewestFirstUpToTheLimitSurviveRestartAndOpenThroughTheClient()
        {
            // Passing false lets the delete succeed when the key is absent.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\SyreLixUtility.Tests\\MRU", false);
            using (MainForm form = new MainForm())
            {
                // The menu starts disabled, so the assertion below shows that adding files enables
                // it.
                ToolStripMenuItem menu = new ToolStripMenuItem("Recent Files") { Enabled = false };
                MRUManager mru = new MRUManager();
                mru.Initialize(form, menu);
                // One more add than the limit pushes the oldest entry, site1, out of the list.
                for (int i = 1; i <= MRUManager.MaxFiles + 1; i++)
                {
                    mru.Add("/cfg/site" + i + ".cfg");
                }
                // site5 is already listed, so adding it again moves it to the top instead of
                // adding a second entry, and the count stays at MaxFiles.
                mru.Add("/cfg/site5.cfg");

                string[] files = MenuFiles(menu);
                Assert.True(menu.Enabled);
                Assert.Equal(MRUManager.MaxFiles, files.Length);
                Assert.Equal(new[] { "/cfg/site5.cfg", "/cfg/site11.cfg", "/cfg/site10.cfg" }, files.Take(3));
                Assert.False(mru.ContainsFile("/cfg/site1.cfg"));

                mru.Remove("/cfg/site11.cfg");
                Assert.False(mru.ContainsFile("/cfg/site11.cfg"));

                ToolStripMenuItem reloaded = new ToolStripMenuItem();
                // A fresh manager on a new menu loads the saved list, as happens after a restart.
                new MRUManager().Initialize(form, reloaded);
                Assert.Equal(MenuFiles(menu), MenuFiles(reloaded));
                // With site11 removed, site10 is now second.
                Assert.Equal("/cfg/site10.cfg", MenuFiles(reloaded)[1]);

                // Clicking the top entry is expected to call the form's OpenMRUFile with site5.
                reloaded.DropDownItems[0].PerformClick();
                Assert.Equal(new[] { "/cfg/site5.cfg" }, form.Opened);
            }
            Registry.CurrentUser.DeleteSubKeyTree("Software\\SyreLixUtility.Tests\\MRU");
        }
    }
}
