/*
 * Plain node record with three int links and no behavior.
 */
namespace MideMex
{
    internal class TreeNode
    {
        public int parent;
        public int smaller_child;
        public int larger_child;
    }
}
