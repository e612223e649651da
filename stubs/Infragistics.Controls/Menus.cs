// Stand-in for the menu and tree controls and their event arguments, with only the members that
// the menu and tree tracking handlers read.
using System;
using System.Windows;

namespace Infragistics.Controls.Menus
{
    public class XamMenu : FrameworkElement
    {
    }

    public class XamMenuItem : FrameworkElement
    {
        public object Header { get; set; }

        public object Tag { get; set; }
    }

    public class ItemClickedEventArgs : EventArgs
    {
        public XamMenuItem Item { get; set; }
    }

    public class XamTree : FrameworkElement
    {
        public object ActiveItem { get; set; }
    }

    public class XamTreeItem : FrameworkElement
    {
        public object Header { get; set; }
    }

    public class ExpansionChangedEventArgs : EventArgs
    {
        public object SourceItem { get; set; }

        public bool IsExpanded { get; set; }
    }
}
