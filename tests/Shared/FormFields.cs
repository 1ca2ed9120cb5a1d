using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SyreLix.Tests
{
    /// <summary>
    /// What the program harnesses (tests/SyreLixUi.Tests/UiTest.cs for 013, tests/SyreLixUiv5.Tests/EditorTest.cs
    /// for 027) reach a window's parts by: its fields by name, its buttons, a tree's nodes.
    /// </summary>
    public static class FormFields
    {
        /// <summary>A field of the object or of one of its base classes.</summary>
        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Clicks the button or menu item held in the named field.</summary>
        public static void Click(object target, string button)
        {
            object item = Get<object>(target, button);
            if (item is ToolStripItem tsi)
                tsi.PerformClick();
            else
                ((Button)item).PerformClick();
        }

        /// <summary>The nodes and all their descendants, each before its children.</summary>
        public static TreeNode[] Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes))).ToArray();
        }
    }
}
