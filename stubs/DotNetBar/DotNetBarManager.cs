// Stand-in for DevComponents.DotNetBar DotNetBarManager (outside library, not served): the component that ties bars to
// the dock sites of a form; its settings are kept, the dock sites themselves are plain docked panels.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container)
        {
            container?.Add(this);
        }

        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite BottomDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public Form ParentForm { get; set; }
        public UserControl ParentUserControl { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}
