using SyreLix.Utility;
using System.Windows.Forms;

namespace SyreLix.Ui.v5.Classes
{
    public class FixedTreeView : TreeView
    {
        /// <summary>
        /// 0x203 is WM_LBUTTONDBLCLK. Dropping it stops a double click from toggling nodes.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //Skip WM_LBUTTONDBLCLK message to prevent treeview collapsing/expanding while doing dragdrop
            if (m.Msg == 0x203)
            {
                return;
            }
            base.WndProc(ref m);
        }

    }
}
