// Stand-in for DevComponents.DotNetBar DockSite (outside library, not served): a plain Panel along a form edge that holds
// bars; its document layout is kept.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }
}
