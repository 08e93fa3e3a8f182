// Stand-in for DevComponents.DotNetBar PanelDockContainer (outside library, not served): a plain Panel carried by a
// DockContainerItem; its style settings are kept.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelDockContainer : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }
}
