// Stand-in for BrightIdeasSoftware.OLVColumn of the outside ObjectListView library: a column that
// reads one aspect of each row's model object, by AspectGetter or else by the AspectName member.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        /// <summary>Name of the property, field or parameterless method (dotted for a chain) read from the row object.</summary>
        public string AspectName { get; set; }

        /// <summary>When set, gives the aspect instead of AspectName.</summary>
        public AspectGetterDelegate AspectGetter { get; set; }

        /// <summary>Whether the column is meant to be shown.</summary>
        public bool IsVisible { get; set; } = true;

        /// <summary>Whether the cells may be edited in place; the stand-in edits no cells, so false is what it does.</summary>
        public bool IsEditable { get; set; }

        /// <summary>Narrowest width the user may size the column to; 0 or less sets no limit.</summary>
        public int MinimumWidth { get; set; }

        /// <summary>Widest width the user may size the column to; 0 or less sets no limit.</summary>
        public int MaximumWidth { get; set; }

        /// <summary>The aspect of the given row object: AspectGetter's result, or the AspectName member's value.</summary>
        internal object GetValue(object rowObject)
        {
            if (this.AspectGetter != null)
                return this.AspectGetter(rowObject);
            if (string.IsNullOrEmpty(this.AspectName))
                return null;
            object value = rowObject;
            foreach (string part in this.AspectName.Split('.'))
            {
                if (value == null)
                    return null;
                Type type = value.GetType();
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                PropertyInfo property = type.GetProperty(part, flags);
                FieldInfo field = property == null ? type.GetField(part, flags) : null;
                MethodInfo method = property == null && field == null ? type.GetMethod(part, flags, null, Type.EmptyTypes, null) : null;
                if (property != null)
                    value = property.GetValue(value, null);
                else if (field != null)
                    value = field.GetValue(value);
                else if (method != null)
                    value = method.Invoke(value, null);
                else
                    return null;
            }
            return value;
        }

        /// <summary>The aspect of the given row object as the text shown in the cell.</summary>
        internal string GetStringValue(object rowObject)
        {
            object value = this.GetValue(rowObject);
            return value == null ? string.Empty : value.ToString();
        }
    }
}
