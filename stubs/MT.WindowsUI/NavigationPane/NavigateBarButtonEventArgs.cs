// Stand-in for MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs of the outside MT.WindowsUI
// library: the arguments of a NavigateBarButton's selected event.
using System;

namespace MT.WindowsUI.NavigationPane
{
    public class NavigateBarButtonEventArgs : EventArgs
    {
    }
}
