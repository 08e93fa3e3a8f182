// Stand-in for DevComponents.DotNetBar SuperTabStripSelectedTabChangedEventArgs (outside library, not served): the
// arguments of SuperTabControl.SelectedTabChanged; the code reads none of its members.
using System;

namespace DevComponents.DotNetBar
{
    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
    }
}
