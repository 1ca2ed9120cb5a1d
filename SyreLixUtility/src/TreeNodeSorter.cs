using System;
using System.Collections;
using System.Windows.Forms;

namespace SyreLix.Utility
{
    /// <summary>
    /// Orders the nodes of the network trees. Tags of the form "Site 3" or "Panel 12" compare by
    /// their number, so "Panel 2" comes before "Panel 10"; other nodes compare by their text.
    /// </summary>
    public class TreeNodeSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            TreeNode tx = x as TreeNode;
            TreeNode ty = y as TreeNode;
            if (tx == null || ty == null)
            {
                return 0;
            }
            int numberX, numberY;
            if (TryGetTagNumber(tx, out numberX) && TryGetTagNumber(ty, out numberY))
            {
                return numberX.CompareTo(numberY);
            }
            return String.CompareOrdinal(tx.Text, ty.Text);
        }

        private static bool TryGetTagNumber(TreeNode node, out int number)
        {
            number = 0;
            if (node.Tag == null)
            {
                return false;
            }
            string[] words = node.Tag.ToString().Split(' ');
            return words.Length == 2 && int.TryParse(words[1], out number);
        }
    }
}
