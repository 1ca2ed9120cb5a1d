/*
 * Checks that the sorter orders numbered tags by their number, so Panel 2 comes before Panel 10,
 * and compares other nodes by their text, so Lobby comes before West.
 */
using System.Windows.Forms;
using SyreLix.Utility;
using Xunit;

namespace SyreLixUtility.Tests
{
    public class TreeNodeSorterTests
    {
        [Fact]
        public void NumberedTagsSortByNumberAndOthersByText()
        {
            TreeNodeSorter sorter = new TreeNodeSorter();
            TreeNode panel2 = new TreeNode("West") { Tag = "Panel 2" };
            TreeNode panel10 = new TreeNode("Lobby") { Tag = "Panel 10" };

            // Compared as strings, Panel 10 would come first; here the numbers 2 and 10 decide the
            // order.
            Assert.True(sorter.Compare(panel2, panel10) < 0);
            Assert.True(sorter.Compare(new TreeNode("Lobby") { Tag = "Network" }, panel2) < 0);
        }
    }
}
