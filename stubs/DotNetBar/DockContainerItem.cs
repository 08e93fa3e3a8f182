// Stand-in for DevComponents.DotNetBar DockContainerItem (outside library, not served): an item of a docking bar whose
// view is the control it carries.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class DockContainerItem : BaseItem
    {
        public Control Control { get; set; }

        internal override Control CreateView() => Control;
    }
}
