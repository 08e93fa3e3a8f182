// Stand-in for DevComponents.DotNetBar CheckBoxChangeEventArgs (outside library, not served): the arguments of
// CheckBoxItem.CheckedChanged; the code reads none of its members.
using System;

namespace DevComponents.DotNetBar
{
    public class CheckBoxChangeEventArgs : EventArgs
    {
    }
}
