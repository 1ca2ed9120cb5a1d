/*
 * Extends ArrayList so each call to Add raises Changed after the item is stored; Add is the only
 * member overridden to raise it.
 */
using System;

namespace USBLibrary
{
    public class ListWithEvent : System.Collections.ArrayList
    {
        public event System.EventHandler Changed;

        protected virtual void OnChanged(System.EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, e);
            }
        }

        public override int Add(object value)
        {
            int val = base.Add(value);
            OnChanged(System.EventArgs.Empty);

            return val;
        }
    }
}
